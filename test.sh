#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb with the program's locale and path settings.
root="$(cd "$(dirname "$0")" && pwd)"
export LANG=bg_BG.UTF-8 MONO_IOMAP=all
cd "$root"
bash "$root/stubs/printer.sh"
pids="$root/tests/bin/Debug/net48/standins.pid"
rm -f "$pids"
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$@" || status=$?
[ -f "$pids" ] && xargs -r kill < "$pids" 2>/dev/null
exit $status
