#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb with the program's locale and path settings.
set -e
root="$(cd "$(dirname "$0")" && pwd)"
export LANG=bg_BG.UTF-8 MONO_IOMAP=all
cd "$root"
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$@"
