#!/bin/bash
# Stand-in for the DSP device on a serial line: makes a virtual port pair with socat, the program's
# end PORT (default /dev/ttyUSB9, a name Mono's SerialPort.GetPortNames() lists) and the device's end
# /tmp/dspdev-<name of PORT>, and runs DspDevice.exe on the device end, in the foreground.
# Stopping the script (Ctrl-C, SIGTERM) stops both. The program end needs LD_PRELOAD=stubs/pty/libptyfix.so.
# Usage: stubs/dsp-device/start.sh [--port /dev/ttyUSB9] [--devices N] [--log FILE] [--discovery]
# --discovery: the device answers the program's broadcasts before any Net Start (reconnect at start-up)
set -e
here="$(cd "$(dirname "$0")" && pwd)"
port=/dev/ttyUSB9 devices=1 log= discovery=
while [ $# -gt 0 ]; do
    case "$1" in
        --port) port="$2"; shift 2 ;;
        --devices) devices="$2"; shift 2 ;;
        --log) log="$2"; shift 2 ;;
        --discovery) discovery=--discovery; shift ;;
        *) echo "usage: $0 [--port /dev/ttyUSB9] [--devices N] [--log FILE] [--discovery]" >&2; exit 2 ;;
    esac
done
exe="$here/bin/Debug/net48/DspDevice.exe"
[ -f "$exe" ] || dotnet build "$here/DspDevice.csproj" -nodeReuse:false -v q >&2
[ -f "$here/../pty/libptyfix.so" ] || gcc -shared -fPIC -O2 -o "$here/../pty/libptyfix.so" "$here/../pty/ptyfix.c" -ldl
dev="/tmp/dspdev-$(basename "$port")"
rm -f "$port" "$dev"
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$dev" &
socat_pid=$!
trap 'kill $dev_pid $socat_pid 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM
while [ ! -e "$dev" ] || [ ! -e "$port" ]; do kill -0 $socat_pid; sleep 0.05; done
mono "$exe" "$dev" --devices "$devices" ${log:+--log "$log"} $discovery &
dev_pid=$!
wait $dev_pid
