#!/usr/bin/env bash
# Builds the MultiSensor program if needed and starts it under Mono on the current display
# (under Xvfb when there is none).
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q 002_NortadexComposerMultiSensor >/dev/null
cd 002_NortadexComposerMultiSensor/bin/Debug/net48
# The code's paths use backslashes; Mono maps them.
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a -s "-screen 0 1600x1000x24" mono Nortadex.Composer.MultiSensor.exe "$@"
fi
exec mono Nortadex.Composer.MultiSensor.exe "$@"
