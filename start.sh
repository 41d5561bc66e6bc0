#!/usr/bin/env bash
# Starts IxsaNo: installs what is missing (when run as root), sets up the printer queue PDF
# (printed pages land in ~/PDF/), starts Xvfb when there is no display and the stand-ins of
# stubs/ (see setup.sh), builds the program and runs it under Mono. Arguments go to the program.
set -u
cd "$(dirname "$0")"
. ./setup.sh
ixsano_packages || exit 1
ixsano_printer || exit 1
dotnet build IxsaNo.sln -c Debug || exit 1
ixsano_display
ixsano_stubs || exit 1
trap ixsano_stop EXIT

cd IxsaNo/bin/Debug/net48
MONO_IOMAP=all mono IxsaNo.exe "$@"
