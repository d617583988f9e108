#!/usr/bin/env bash
# Builds GSMNetDemo and the pty shim of the stand-in modem (under Xvfb where there is no DISPLAY), then
#   run.sh       starts stand-in modems on /dev/ttyUSB1 (GSMNet side, sample inbox) and /dev/ttyUSB2 (AT side)
#                and the program under Mono; the stand-ins stop when the window closes
#   run.sh test  runs the tests, which start the stand-ins they need
set -eu
cd "$(dirname "$0")/../.."
mkdir -p build
gcc -shared -fPIC -o build/ptyfix.so stubs/modem/ptyfix.c -ldl
export LD_PRELOAD=$PWD/build/ptyfix.so
screen=()
[ -n "${DISPLAY:-}" ] || screen=(xvfb-run -a -s "-screen 0 1024x768x24")
if [ "${1:-}" = test ]; then
    exec timeout 1200 "${screen[@]}" dotnet test GSMNetDemo.slnx
fi
dotnet build src/GSMNetDemo_cs
python3 stubs/modem/modem.py /dev/ttyUSB1 --inbox stubs/modem/inbox.txt --outbox build/outbox.txt &
one=$!
python3 stubs/modem/modem.py /dev/ttyUSB2 &
two=$!
trap 'kill $one $two' EXIT
cd src/GSMNetDemo_cs/bin/Debug/net48
"${screen[@]}" mono GSMNetDemo.exe
