#!/usr/bin/env bash
# Builds the settings window and its stand-ins and starts it; arguments are passed on (the first
# one is the start page: 0 gesture, 1 touchpad, 2 mouse). When HKCU\Software\Brirarel is absent,
# the driver installer's stand-in writes the registry first.
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
. stubs/env.sh
installer=stubs/installer/bin/Installer.exe
if [ ! "$installer" -nt stubs/installer/Installer.cs ]; then
    mkdir -p stubs/installer/bin
    mcs -out:"$installer" stubs/installer/Installer.cs
fi
[ -d "$HOME/.mono/registry/CurrentUser/software/brirarel" ] || mono "$installer"
exec mono src/bin/Debug/net48/TELSAFEN.exe "$@"
