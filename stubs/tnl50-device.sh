#!/usr/bin/env bash
# Runs the given command with the TNL-50 device stand-in on /dev/ttyUSB0: builds the stand-in
# and the ioctl shim, starts socat, runs the command with the shim in LD_PRELOAD, stops socat.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
out="$here/bin"
mkdir -p "$out"
gcc -shared -fPIC -O2 -o "$out/ptyioctl.so" "$here/ptyioctl.c" -ldl
mcs -nologo -out:"$out/TNL50Device.exe" "$here/TNL50Device.cs"
socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"mono $out/TNL50Device.exe" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
while [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
# Holding the port open keeps socat from ending when the program closes it.
exec 3<>/dev/ttyUSB0
LD_PRELOAD="$out/ptyioctl.so" "$@"
