#!/usr/bin/env bash
# ./run.sh test   builds everything and runs the tests
# ./run.sh start  builds the launcher and starts it (it quits at once: the Steam stand-in refuses)
# Both use the current X display, or a new Xvfb where there is none.
set -euo pipefail
cd "$(dirname "$0")"
export USERPROFILE="${USERPROFILE:-$HOME}"
export MONO_IOMAP=all
export FONTCONFIG_FILE="$PWD/fonts.conf"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
if [ -z "${DISPLAY:-}" ]; then
	exec xvfb-run -a -s "-screen 0 1280x1024x24" "$0" "$@"
fi
case "${1:-}" in
	test)
		dotnet test Launcher.sln --blame-hang-timeout 120s
		;;
	start)
		dotnet build src/Launcher.csproj -v quiet -nologo
		cd src/bin/Debug/net48
		mono Launcher.exe
		;;
	*)
		echo "usage: $0 test|start" >&2
		exit 2
		;;
esac
