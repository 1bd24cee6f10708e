#!/usr/bin/env bash
# Stand-in for a Steam install, for trying VPK Manager's Team Fortress 2 detection here.
# Usage: stubs/steam.sh DIR [both]
# Lays out DIR/Steam (Steam's own folder) and DIR/Library (a second library), both listed in
# DIR/Steam/steamapps/libraryfolders.vdf, puts TF2's custom folder in the library (and in Steam's
# own folder too with "both"), and records DIR/Steam as SteamPath under
# HKEY_CURRENT_USER\Software\Valve\Steam in Mono's registry (kept under ~/.mono/registry).
set -e
dir=$(realpath -m "$1")
custom="steamapps/common/Team Fortress 2/tf/custom"
mkdir -p "$dir/Steam/steamapps" "$dir/Library/$custom"
if [ "${2:-}" = both ]; then mkdir -p "$dir/Steam/$custom"; fi
cat > "$dir/Steam/steamapps/libraryfolders.vdf" <<VDF
"libraryfolders"
{
	"0"
	{
		"path"		"$dir/Steam"
	}
	"1"
	{
		"path"		"$dir/Library"
	}
}
VDF
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_CURRENT_USER\\Software\\Valve\\Steam\", \"SteamPath\", @\"$dir/Steam\");"
echo "Steam folder: $dir/Steam"
find "$dir" -path '*/tf/custom'
