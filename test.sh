#!/usr/bin/env bash
# Builds the program and its tests and runs them under Xvfb (when no display is set), with the
# Windows stand-in loaded and the registry and named mutexes kept in a fresh temporary folder:
# HKCU under HOME, HKLM under MONO_REGISTRY_PATH.
set -e
cd "$(dirname "$0")"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1366x768x24" bash "$0" "$@"
fi
dotnet build tests -nologo -v q
. stubs/env.sh
sandbox=$(mktemp -d)
trap 'rm -rf "$sandbox"' EXIT
export DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}" NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
HOME="$sandbox" MONO_REGISTRY_PATH="$sandbox/machine" TMPDIR="$sandbox" dotnet test tests --no-build -nologo "$@"
