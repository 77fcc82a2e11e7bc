#!/usr/bin/env bash
# Stand-in for a help viewer: Mono's Help.ShowHelp runs the program named by MONO_HELP_VIEWER with
# the help file's path. This shows that plain-text file in a window (xmessage, from x11-utils).
file="${1//\"/}"
exec xmessage -title "Help Topics" -file "$file"
