#!/usr/bin/env bash
# Sourced by test.sh and start.sh: what IxsaNo needs around it on this machine.
# ixsano_packages  installs the missing Debian packages (when run as root)
# ixsano_printer   the CUPS queue PDF on cups-pdf as the default printer (pages land in ~/PDF/)
# ixsano_display   Xvfb when no DISPLAY is set, and the desktop folder (Debug > Save logbook as XML)
# ixsano_stubs     the stand-ins of stubs/ (web services, Log4OM, HRD logbook), their data copied
#                  once into $IXSANO_STUBS; the program then runs with http_proxy set

ixsano_packages() {
	local need=() p
	for p in mono-devel xvfb fonts-dejavu-core cups printer-driver-cups-pdf imagemagick poppler-utils python3 openssl gcc make xdotool xdg-utils; do
		dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
	done
	if [ ${#need[@]} -gt 0 ] && [ "$(id -u)" = 0 ]; then
		apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}" || return 1
	fi
}

ixsano_printer() {
	if [ "$(id -u)" = 0 ]; then
		if ! pgrep -x cupsd >/dev/null; then
			cupsd
			for i in 1 2 3 4 5; do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 1; done
		fi
		if ! lpstat -v PDF >/dev/null 2>&1; then
			local ppd=$(ls /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd /usr/share/ppd/cups-pdf/*.ppd 2>/dev/null | head -1)
			lpadmin -p PDF -E -v cups-pdf:/ -P "$ppd" || return 1
		fi
		# Mono gives a paper its kind from its size in 1/100 inch, truncated: A4 at 595 x 842 pt
		# comes out 826 x 1169, a custom paper, and print formats keep A4 as kind 9.
		sed -i 's/^\*PaperDimension A4\/A4: "595 842"/*PaperDimension A4\/A4: "595.5 842"/' /etc/cups/ppd/PDF.ppd
	fi
	lpoptions -d PDF >/dev/null
}

ixsano_display() {
	if [ -z "${DISPLAY:-}" ]; then
		local n=99
		while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
		Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
		IXSANO_PIDS="${IXSANO_PIDS:-} $!"
		export DISPLAY=:$n
		sleep 1
	fi
	mkdir -p "$HOME/Desktop"
}

ixsano_stubs() {
	export IXSANO_STUBS=${IXSANO_STUBS:-$HOME/.cache/ixsano-stubs}
	export IXSANO_WEB_PORT=${IXSANO_WEB_PORT:-8089}
	mkdir -p "$IXSANO_STUBS"
	[ -d "$IXSANO_STUBS/web" ] || cp -r stubs/webservices/data "$IXSANO_STUBS/web"
	[ -f "$IXSANO_STUBS/log4om.adi" ] || cp stubs/log4om/log4om.adi "$IXSANO_STUBS/"
	python3 stubs/webservices/server.py "$IXSANO_WEB_PORT" "$IXSANO_STUBS/web" 2>>"$IXSANO_STUBS/web.log" &
	IXSANO_PIDS="${IXSANO_PIDS:-} $!"
	export http_proxy=http://127.0.0.1:$IXSANO_WEB_PORT

	if [ -f stubs/log4om/bin/Debug/net48/Log4OmStandIn.exe ] && ! (exec 3<>/dev/tcp/127.0.0.1/8080) 2>/dev/null; then
		mono stubs/log4om/bin/Debug/net48/Log4OmStandIn.exe "$IXSANO_STUBS/log4om.adi" >>"$IXSANO_STUBS/log4om.log" 2>&1 &
		IXSANO_PIDS="$IXSANO_PIDS $!"
	fi

	make -s -C stubs/hrdlogbook OUT="$IXSANO_STUBS/hrd" || return 1
	local reg="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/example vendor/ham radio deluxe/installation"
	if mkdir -p "$reg" 2>/dev/null; then
		printf '<values><value name="Path" type="string">%s</value></values>\n' "$IXSANO_STUBS/hrd" >"$reg/values.xml"
	fi
	local port
	for port in $IXSANO_WEB_PORT 8080; do
		for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.5; done
	done
}

ixsano_stop() {
	[ -n "${IXSANO_PIDS:-}" ] && kill $IXSANO_PIDS 2>/dev/null
}
