#!/bin/bash
# Starts the RS11 Setup Utility under Mono: builds it, gives the home folder the shipped
# configuration folder on the first start, and runs the program with the given arguments
# ("utility", "develop").
set -e
cd "$(dirname "$0")"
dotnet build RS11SetupUtility/RS11SetupUtility.csproj -v q -nologo >/dev/null
out=RS11SetupUtility/bin/Debug/net48
[ -d "$HOME/myRS11Setup_files" ] || cp -r $out/myRS11Setup_files "$HOME/"
export MONO_IOMAP=all
# Windows' UI font mapped to a metric-compatible one, so texts fit the forms.
export FONTCONFIG_FILE=$PWD/stubs/fonts.conf

# Help menu: the support mail server and the help viewer.
# mail.vendor.example (the console's "Send Email") points at this machine, where Debian's
# python3-aiosmtpd takes the mail on port 587 and prints it; it stops when the program ends.
grep -q " mail.vendor.example" /etc/hosts || echo "127.0.0.1 mail.vendor.example" >> /etc/hosts
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:587 -c aiosmtpd.handlers.Debugging &
smtp=$!
( while kill -0 $$ 2>/dev/null; do sleep 2; done; kill $smtp 2>/dev/null ) &
# Help > Help (F1): Mono's Help.ShowHelp opens the help file in the viewer this names.
export MONO_HELP_VIEWER=xchm

# RS11 stand-ins (stubs/): the cable (socat) and the device, started before the program and
# stopped after it. Enter the printed COM port (default /tmp/rs11-com, or $RS11_COM) in
# Config > Set COMport. The program runs with stubs/ptyioctl.so, which lets it open the pty.
com=${RS11_COM:-/tmp/rs11-com}
stubs/rs11-cable.sh --build
stubs/rs11-cable.sh "$com" > "$com.log" &
cable=$!
trap 'kill $cable 2>/dev/null' EXIT
echo "RS11 stand-in COM port: $com (device log: $com.log)"
export LD_PRELOAD=$PWD/stubs/ptyioctl.so

cd $out
mono RS11SetupUtility.exe "$@"
