#!/usr/bin/env bash
# The printer stand-in: starts CUPS (cupsd) and makes Debian's cups-pdf queue "PDF" the default
# printer, so that every print job (the Office stand-in's PrintOut, a PrintDocument) ends in a PDF
# under ~/PDF of the user who prints. Does nothing when CUPS is not installed.
command -v cupsd >/dev/null 2>&1 || exit 0
pgrep -x cupsd >/dev/null || cupsd || exit 0
for _ in $(seq 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd || true
lpadmin -d PDF || true
