#!/usr/bin/env bash
# Builds the MultiSensor program if needed and starts it under Mono on the current display
# (under Xvfb when there is none). Given a readings file, it first starts the controller
# stand-in (stubs/ComposerController) on a pseudo-terminal and prints the port to type into
# the program's Port box; the stand-in answers on the DeviceNet cards' memory too, and the
# cards' drivers are marked installed (/system32) so the program offers both DeviceNet devices.
# Usage: start.sh [READINGS_FILE]
set -e
cd "$(dirname "$0")"
root=$(pwd)
dotnet build -nologo -v q Nortadex.Composer.MultiSensor >/dev/null
# The Sensor Param tabs take their names from SensorParams.xml in the Documents folder (the home
# folder under Mono): the shipped one is put there when none is, never over one.
[ -e "$HOME/SensorParams.xml" ] || cp Nortadex.Composer.MultiSensor/SensorParams.xml "$HOME/"
if [ -n "${1:-}" ]; then
    dotnet build -nologo -v q stubs/ComposerController >/dev/null
    # exec: the coproc's pid is then the stand-in's own, which the trap below stops.
    coproc CONTROLLER { exec stubs/ComposerController/start-controller.sh "$1"; }
    controller_pid=$CONTROLLER_PID
    trap 'kill $controller_pid 2>/dev/null || true' EXIT
    read -r port <&"${CONTROLLER[0]}"
    echo "Controller stand-in: type $port into the Port box"
    # The program offers the DeviceNet cards when their drivers are in <Windows>\system32, which
    # is /system32 under Mono. Empty files do: what it loads are the stand-ins in stubs/.
    if { [ -e /system32/hmsabs.dll ] && [ -e /system32/AdsDll.dll ]; } ||
        { mkdir -p /system32 && touch /system32/hmsabs.dll /system32/AdsDll.dll; } 2>/dev/null; then
        echo "or choose DeviceNet Anybus / DeviceNet Bechoff (memory ${COMPOSER_DPM:-/tmp/composer-dpm})"
    else
        echo "(cannot create /system32/hmsabs.dll and AdsDll.dll: DeviceNet is not offered)"
    fi
    # Lets Mono's SerialPort open the pseudo-terminal.
    export LD_PRELOAD=$root/stubs/ptyshim/libptyshim.so
fi
cd Nortadex.Composer.MultiSensor/bin/Debug/net48
# The code's paths use backslashes; Mono maps them.
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
    xvfb-run -a -s "-screen 0 1600x1000x24" mono Nortadex.Composer.MultiSensor.exe
else
    mono Nortadex.Composer.MultiSensor.exe
fi
