#!/usr/bin/env bash
# Starts IxsaNo: installs what is missing (when run as root), sets up the printer queue PDF
# (cups-pdf; printed pages land in ~/PDF/), starts Xvfb when there is no display, builds the
# program and runs it under Mono. Arguments are passed on to the program.
set -u
cd "$(dirname "$0")"

need=()
for p in mono-devel xvfb fonts-dejavu-core cups printer-driver-cups-pdf imagemagick poppler-utils; do
	dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ] && [ "$(id -u)" = 0 ]; then
	apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}" || exit 1
fi

# Printer: the program needs an installed printer to start.
if [ "$(id -u)" = 0 ]; then
	if ! pgrep -x cupsd >/dev/null; then
		cupsd
		for i in 1 2 3 4 5; do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 1; done
	fi
	if ! lpstat -v PDF >/dev/null 2>&1; then
		ppd=$(ls /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd /usr/share/ppd/cups-pdf/*.ppd 2>/dev/null | head -1)
		lpadmin -p PDF -E -v cups-pdf:/ -P "$ppd" || exit 1
	fi
fi
lpoptions -d PDF >/dev/null || exit 1

if [ -z "${DISPLAY:-}" ]; then
	n=99
	while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
	Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
	xvfb=$!
	trap 'kill $xvfb 2>/dev/null' EXIT
	export DISPLAY=:$n
	sleep 1
fi

dotnet build 003_IxsaNo/IxsaNo.csproj -c Debug || exit 1

cd 003_IxsaNo/bin/Debug/net48
MONO_IOMAP=all mono IxsaNo.exe "$@"
