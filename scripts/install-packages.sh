#!/bin/bash
# Installs the Debian packages the program, its stand-ins and its tests need (DESIGN.md), and the
# de_AT.UTF-8 locale. Idempotent: installs only what is missing. Runs as root.
set -e
PAKETE="mono-complete libgdiplus xvfb mariadb-server locales cups cups-client cups-bsd printer-driver-cups-pdf fonts-dejavu-core xauth gcc fontconfig poppler-utils"
FEHLT=""
for p in $PAKETE; do
    dpkg-query -W -f='${Status}' "$p" 2>/dev/null | grep -q "install ok installed" || FEHLT="$FEHLT $p"
done
if [ -n "$FEHLT" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $FEHLT
fi
if ! locale -a 2>/dev/null | grep -qi '^de_AT\.utf8$'; then
    sed -i 's/^# *de_AT.UTF-8 UTF-8/de_AT.UTF-8 UTF-8/' /etc/locale.gen
    grep -q '^de_AT.UTF-8 UTF-8' /etc/locale.gen || echo 'de_AT.UTF-8 UTF-8' >> /etc/locale.gen
    locale-gen
fi
# The stand-in fonts the lists print with, as system fonts, as they are installed on the
# workstations: MKV2 (DejaVu Sans Mono with the line spacing of 1.5 the list layouts count on) and the
# barcode font Libre Barcode 39 (src/Resources). libgdiplus draws text with Pango, which does not see
# a font the program registers at run time (gdi32 stand-in), only those fontconfig knows at start.
SCHRIFTEN=/usr/local/share/fonts/zenlato
for SCHRIFT in MKV2 CODE39; do
    DATEI="$(dirname "$0")/../src/Resources/$SCHRIFT.ttf"
    if ! cmp -s "$DATEI" "$SCHRIFTEN/$SCHRIFT.ttf"; then
        mkdir -p "$SCHRIFTEN"
        cp "$DATEI" "$SCHRIFTEN/"
        fc-cache -f "$SCHRIFTEN"
    fi
done
