#!/usr/bin/env bash
# Stand-in for a printer: Debian's CUPS with the cups-pdf driver. Starts cupsd when it is not
# running, adds a queue "PDF" that writes each printed page as a PDF file into $HOME/PDF, and makes
# it the default printer, so the program's Print, Print Preview and Print Setup find a printer.
# Needs the packages cups and printer-driver-cups-pdf, and root.
running() { [ "$(lpstat -r 2>/dev/null)" = "scheduler is running" ]; }
if ! running; then
	cupsd
	for i in $(seq 100); do running && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
	lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
lpoptions -d PDF >/dev/null
