namespace TF2_AddOn.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastStamp
        {
            get
            {
                return ((int)(this["LastStamp"]));
            }
            set
            {
                this["LastStamp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackupDir
        {
            get
            {
                return ((string)(this["BackupDir"]));
            }
            set
            {
                this["BackupDir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BackupSch
        {
            get
            {
                return ((int)(this["BackupSch"]));
            }
            set
            {
                this["BackupSch"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("816")]
        public int BUPR_w
        {
            get
            {
                return ((int)(this["BUPR_w"]));
            }
            set
            {
                this["BUPR_w"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("604")]
        public int BUPR_h
        {
            get
            {
                return ((int)(this["BUPR_h"]));
            }
            set
            {
                this["BUPR_h"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BUPR_Max
        {
            get
            {
                return ((bool)(this["BUPR_Max"]));
            }
            set
            {
                this["BUPR_Max"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomDir
        {
            get
            {
                return ((string)(this["CustomDir"]));
            }
            set
            {
                this["CustomDir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TF2CustomDir
        {
            get
            {
                return ((string)(this["TF2CustomDir"]));
            }
            set
            {
                this["TF2CustomDir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HasRunSetup
        {
            get
            {
                return ((bool)(this["HasRunSetup"]));
            }
            set
            {
                this["HasRunSetup"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VPK_WhiteList
        {
            get
            {
                return ((string)(this["VPK_WhiteList"]));
            }
            set
            {
                this["VPK_WhiteList"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int SleepTime
        {
            get
            {
                return ((int)(this["SleepTime"]));
            }
            set
            {
                this["SleepTime"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CopyInstead
        {
            get
            {
                return ((bool)(this["CopyInstead"]));
            }
            set
            {
                this["CopyInstead"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Theme
        {
            get
            {
                return ((bool)(this["Theme"]));
            }
            set
            {
                this["Theme"] = value;
            }
        }
    }
}
