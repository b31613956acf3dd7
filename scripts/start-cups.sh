#!/bin/bash
# Starts CUPS (if it is not running) with the cups-pdf queue "PDF" that Printer.ini names:
# printouts become PDF files (cups-pdf writes them to /var/spool/cups-pdf/ or ~/PDF). Idempotent.
set -e
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    mkdir -p /run/cups
    /usr/sbin/cupsd
    for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
# The queue gets one paper source ("InputSlot"), as every Windows printer has: code that picks
# PaperSources[n] from Printer.ini (e.g. the moulded-part list) finds none on a PPD without it.
if ! lpstat -p PDF >/dev/null 2>&1 || ! lpoptions -p PDF -l 2>/dev/null | grep -q '^InputSlot'; then
    ppd=$(mktemp --suffix=.ppd)
    sed '/^\*OpenUI \*Resolution/i *OpenUI *InputSlot/Media Source: PickOne\n*OrderDependency: 20 AnySetup *InputSlot\n*DefaultInputSlot: Auto\n*InputSlot Auto/Automatic Selection: ""\n*CloseUI: *InputSlot\n' \
        /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd > "$ppd"
    lpadmin -p PDF -E -v cups-pdf:/ -P "$ppd" 2>/dev/null
    lpadmin -d PDF
    rm -f "$ppd"
fi
