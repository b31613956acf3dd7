#!/bin/bash
# Starts ZenlaTo as a user runs it: installs what is missing, starts the project's database, the
# ERP web-service stand-in and CUPS, builds the program, then runs it in config/arbeit (so that
# ..\MK2.ini is config/MK2.ini) under the user's display or, where there is none, under Xvfb.
set -e
cd "$(dirname "$0")/.."
ROOT="$(pwd)"
bash scripts/install-packages.sh
bash scripts/start-db.sh
bash scripts/start-erp.sh
bash scripts/start-cups.sh
dotnet build MidaFen.csproj -nologo -v q -o "$ROOT/build"
export MONO_IOMAP=all LANG=de_AT.UTF-8 LC_ALL=de_AT.UTF-8
export PATH="$ROOT/stubs/browser:$PATH"
source scripts/env.sh
cd config/arbeit
if [ -n "$DISPLAY" ]; then
    exec mono "$ROOT/build/MidaFen.exe"
else
    exec xvfb-run -a -s "-screen 0 1600x1200x24" mono "$ROOT/build/MidaFen.exe"
fi
