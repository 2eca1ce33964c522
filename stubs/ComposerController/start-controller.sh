#!/usr/bin/env bash
# Starts the stand-in for the Composer controller and its sensor cards (a device) on one end of a
# pseudo-terminal pair, and prints the other end: the port the program opens (its Port box).
# The program's mono process needs LD_PRELOAD=<repo>/stubs/ptyshim/libptyshim.so to open it.
# The stand-in also answers on the DeviceNet cards' memory, $COMPOSER_DPM or /tmp/composer-dpm.
# Usage: start-controller.sh READINGS_FILE [PORT [MAINT_PORT]]   (PORT defaults to /tmp/composer-port)
# Given MAINT_PORT, it also serves the maintenance port of the file's first [card N] (MaintPort.cs) on a
# second pair, and prints MAINT_PORT on a second line.
# Runs until killed; stops socat and the stand-in with it.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
readings=$(realpath "${1:?usage: start-controller.sh READINGS_FILE [PORT [MAINT_PORT]]}")
port=${2:-/tmp/composer-port}
device=$port-device
shim=$here/../ptyshim/libptyshim.so
exe=$here/bin/Debug/net48/ComposerController.exe

[ -f "$shim" ] || gcc -shared -fPIC -o "$shim" "$here/../ptyshim/ptyshim.c" -ldl
[ -f "$exe" ] || dotnet build "$here/ComposerController.csproj" >&2

socat pty,raw,echo=0,link="$device" pty,raw,echo=0,link="$port" &
socat_pid=$!
trap 'kill $socat_pid ${standin_pid:-} ${maint_socat_pid:-} ${maint_pid:-} 2>/dev/null || true' EXIT
trap 'exit 0' INT TERM
for _ in $(seq 100); do [ -e "$device" ] && [ -e "$port" ] && break; sleep 0.05; done
mono "$exe" "$readings" "$device" &
standin_pid=$!
echo "$port"
if [ -n "${3:-}" ]; then
    socat pty,raw,echo=0,link="$3-device" pty,raw,echo=0,link="$3" &
    maint_socat_pid=$!
    for _ in $(seq 100); do [ -e "$3-device" ] && [ -e "$3" ] && break; sleep 0.05; done
    mono "$exe" --maint "$readings" "$3-device" &
    maint_pid=$!
    echo "$3"
fi
wait -n
