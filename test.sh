#!/usr/bin/env bash
# Builds IxsaNo.sln and runs the tests under Mono (net48 xunit console runner), with a display,
# the PDF printer and the stand-ins of stubs/ (see setup.sh).
set -u
cd "$(dirname "$0")"
. ./setup.sh
ixsano_packages || exit 1

dotnet build IxsaNo.sln -c Debug || exit 1

ixsano_printer || exit 1
ixsano_display
IXSANO_STUBS=$(mktemp -d) IXSANO_WEB_PORT=${IXSANO_WEB_PORT:-18089} ixsano_stubs || exit 1
trap ixsano_stop EXIT

runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
log=$(mktemp)
timeout 1200 mono "$runner" tests/IxsaNo.Tests/bin/Debug/net48/IxsaNo.Tests.dll -noshadow -parallel none 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \3 \4/p' "$log" | tail -1 | {
	read total failed skipped || total=0 failed=0 skipped=0
	echo "$((total - failed - skipped)) passed, $failed failed"
}
rm -f "$log"
exit $rc
