#!/bin/bash
# Stand-in for the serial cable and the RS11 device: socat links two ptys, LINK (the COM port
# name the program opens) and LINK.dev, and the device stand-in (RS11Device) answers on LINK.dev.
# Builds ptyioctl.so (the LD_PRELOAD library the program runs with) and the device if missing.
# Usage: stubs/rs11-cable.sh LINK [SERIAL]    (runs until killed; prints the device's log)
#        stubs/rs11-cable.sh --build          (only builds)
set -e
cd "$(dirname "$0")"
device=RS11Device/bin/Debug/net48/RS11Device.exe
if [ "$1" = --build ] || [ ! -f ptyioctl.so ] || [ ! -f $device ]; then
    gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
    dotnet build RS11Device/RS11Device.csproj -v q -nologo >/dev/null
fi
[ "$1" = --build ] && exit 0
link=$1
rm -f "$link" "$link.dev"
socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$link.dev" &
socat_pid=$!
trap 'kill $socat_pid $device_pid 2>/dev/null; rm -f "$link" "$link.dev"' EXIT
trap 'exit 0' TERM INT
for i in $(seq 50); do [ -e "$link" ] && [ -e "$link.dev" ] && break; sleep 0.1; done
echo "COM port: $link"
mono $device "$link.dev" "$link" ${2:-1234} &
device_pid=$!
wait $device_pid
