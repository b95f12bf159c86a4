#!/bin/bash
# Stand-in for a scale (balança): a socat pty pair. The program's end is linked at the port
# given first; the frames given after it (printf escapes such as \r\n) are written to the other
# end, one about every second, over and over. Builds ptyioctl.so, which Mono needs to open the
# pty, when it is missing.
# Usage: stubs/balanca.sh /tmp/ttyBalanca1 'P :0001250\r\n' 'E0001300\r\n'
aqui=$(cd "$(dirname "$0")" && pwd)
[ -f "$aqui/ptyioctl.so" ] || gcc -shared -fPIC -o "$aqui/ptyioctl.so" "$aqui/ptyioctl.c" -ldl || exit 1
porta=$1
shift
socat PTY,link="$porta",raw,echo=0 PTY,link="$porta.balanca",raw,echo=0 &
trap 'kill $!' EXIT
while [ ! -e "$porta.balanca" ]; do sleep 0.1; done
exec 3>"$porta.balanca"
while true; do
    for quadro in "$@"; do
        printf "$quadro" >&3
        sleep 1
    done
done
