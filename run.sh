#!/usr/bin/env bash
# ./run.sh test   installs what is missing, builds, and runs all the tests under Xvfb.
# ./run.sh start  builds, then starts the board stand-in in this terminal and the program on the
#                 display, both in run/: what the program sends is printed, what is typed is sent.
set -eu
cd "$(dirname "$0")"
packages="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth socat gcc"
if ! dpkg -s $packages > /dev/null 2>&1
then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $packages
fi
mkdir -p run
gcc -shared -fPIC -O2 -o run/ptyshim.so stubs/ptyshim.c -ldl
export LD_PRELOAD="$PWD/run/ptyshim.so"
case "${1:-}" in
    test)
        xvfb-run -a dotnet test tests/SerialCommunicationApp.Tests
        ;;
    start)
        dotnet build -v q src/SerialCommunicationApp.csproj
        cd run
        (
            while [ ! -e COM3 ]; do sleep 0.1; done
            setsid mono ../src/bin/Debug/net48/SerialCommunicationApp.exe || true
            kill $$ 2> /dev/null || true
        ) &
        exec socat pty,raw,echo=0,link=COM3 STDIO
        ;;
    *)
        echo "usage: $0 test|start" >&2
        exit 2
        ;;
esac
