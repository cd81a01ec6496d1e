#!/usr/bin/env bash
# Starts the stand-in HART transmitter (not the real device): builds ptyioctl.so, the LD_PRELOAD
# library that the program runs with, then links a pseudo-terminal at /dev/ttyUSB<n> with socat and
# runs transmitter.py behind it. Prints the port name; runs until stopped (Ctrl+C).
# Usage: bash stubs/transmitter.sh [--port /dev/ttyUSB<n>] [--board 0|1|2] [--firmware N] [--address N] [--id N]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
[ "$here/ptyioctl.so" -nt "$here/ptyioctl.c" ] || gcc -shared -fPIC -o "$here/ptyioctl.so" "$here/ptyioctl.c" -ldl
port=""
options=""
while [ $# -gt 0 ]; do
  case "$1" in
    --port) port=$2; shift 2 ;;
    *) options="$options $1"; shift ;;
  esac
done
if [ -z "$port" ]; then
  n=0
  while [ -e "/dev/ttyUSB$n" ]; do n=$((n + 1)); done
  port="/dev/ttyUSB$n"
fi
echo "$port"
exec socat PTY,link="$port",raw,echo=0 EXEC:"python3 $here/transmitter.py$options"
