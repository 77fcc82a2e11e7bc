#!/usr/bin/env bash
# Builds the program and starts it on Mono from its output folder, under Xvfb when no display is set.
set -e
root="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$root/src/_3DReal_TimeStockExchangeQuoteStreamTicker" -nologo -v q >/dev/null
# The stand-ins of stubs/ for what this machine lacks, started when they are not running.
quote_port=${QUOTE_STANDIN_PORT:-8780}
if ! (exec 3<>/dev/tcp/127.0.0.1/$quote_port) 2>/dev/null; then
	python3 "$root/stubs/quotes/quote_server.py" "$quote_port" &
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/110) 2>/dev/null; then
	python3 "$root/stubs/mail/mail_server.py" &
fi
bash "$root/stubs/printer.sh"
export MONO_HELP_VIEWER="$root/stubs/help_viewer.sh"
export http_proxy=http://127.0.0.1:$quote_port
cd "$root/src/_3DReal_TimeStockExchangeQuoteStreamTicker/bin/Debug/net48"
export LANG=bg_BG.UTF-8 MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
	exec xvfb-run -a -s "-screen 0 1280x1024x24" mono _3DReal_TimeStockExchangeQuoteStreamTicker.exe "$@"
fi
exec mono _3DReal_TimeStockExchangeQuoteStreamTicker.exe "$@"
