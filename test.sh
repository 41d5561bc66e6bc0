#!/usr/bin/env bash
# Builds IxsaNo.sln and runs the tests under Mono (net48 xunit console runner).
set -u
cd "$(dirname "$0")"

need=()
for p in mono-devel xvfb fonts-dejavu-core cups printer-driver-cups-pdf imagemagick poppler-utils; do
	dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ] && [ "$(id -u)" = 0 ]; then
	apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}" || exit 1
fi

dotnet build IxsaNo.sln -c Debug || exit 1

if [ -z "${DISPLAY:-}" ]; then
	Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
	xvfb=$!
	trap 'kill $xvfb 2>/dev/null' EXIT
	export DISPLAY=:99
	sleep 1
fi

runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
log=$(mktemp)
mono "$runner" tests/IxsaNo.Tests/bin/Debug/net48/IxsaNo.Tests.dll -noshadow -parallel none 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \3 \4/p' "$log" | tail -1 | {
	read total failed skipped || total=0 failed=0 skipped=0
	echo "$((total - failed - skipped)) passed, $failed failed"
}
rm -f "$log"
exit $rc
