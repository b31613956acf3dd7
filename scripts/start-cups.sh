#!/bin/bash
# Starts CUPS (if it is not running) with the cups-pdf queue "PDF" that Printer.ini names:
# printouts become PDF files (cups-pdf writes them to /var/spool/cups-pdf/ or ~/PDF). Idempotent.
set -e
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    mkdir -p /run/cups
    /usr/sbin/cupsd
    for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi
