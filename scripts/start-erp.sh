#!/bin/bash
# Startet den Stand-in des ERP-Webservice (stubs/ErpService, la_connector.asmx) im Hintergrund auf
# 127.0.0.1:$ERP_PORT (Standard 8099). Das Programm erreicht ihn über
#   http_proxy=http://127.0.0.1:$ERP_PORT
# Idempotent: antwortet der Port schon, geschieht nichts. Die Rechnungen landen in der ERP-Datenbank
# (CalveVikProd6/CalveVikTest6) der MariaDB auf $ERP_DB_HOST:$ERP_DB_PORT (Standard 127.0.0.1:3307).
set -e
cd "$(dirname "$0")/.."
ERP_PORT=${ERP_PORT:-8099}
RUN=${ERP_RUN_DIR:-${TMPDIR:-/tmp}/zenlato-erp}
mkdir -p "$RUN"

laeuft() { (exec 3<>/dev/tcp/127.0.0.1/"$ERP_PORT") 2>/dev/null; }

if laeuft; then
    echo "ERP-Stand-in läuft bereits auf 127.0.0.1:$ERP_PORT"
    exit 0
fi

dotnet build stubs/ErpService/ErpService.csproj -c Release -nologo -v q >"$RUN/build.log" 2>&1 \
    || { cat "$RUN/build.log" >&2; exit 1; }

# Mandant für Aufrufe ohne env-Attribut: Zeile 3 von config/MK2.ini ("Mandant WERK-NORD"),
# so wie das Hauptfenster ihn liest.
if [ -z "$ERP_MANDANT" ] && [ -f config/MK2.ini ]; then
    ERP_MANDANT=$(sed -n 3p config/MK2.ini | tr -d '\r' | awk '{print $NF}')
fi
export ERP_PORT ERP_MANDANT

nohup mono stubs/ErpService/bin/Release/net48/ErpService.exe >>"$RUN/erp.log" 2>&1 &
echo $! >"$RUN/erp.pid"

for i in $(seq 1 100); do
    if laeuft; then
        echo "ERP-Stand-in auf 127.0.0.1:$ERP_PORT (PID $(cat "$RUN/erp.pid"), Log $RUN/erp.log)"
        exit 0
    fi
    kill -0 "$(cat "$RUN/erp.pid")" 2>/dev/null || break
    sleep 0.2
done
echo "ERP-Stand-in startet nicht, siehe $RUN/erp.log" >&2
exit 1
