#!/bin/bash
# Starts the project's own MariaDB instance, which stands in for the SQL Server and Jet databases
# the program reaches through System.Data.OleDb (stand-in in stubs/OleDb, README).
#   - loopback only, port 3307, data folder /var/tmp/zenlato-mariadb (outside the repository; a
#     second instance: ZENLATO_DB_PORT and ZENLATO_DB_DATADIR),
#     lower_case_table_names=1, runs as a background daemon;
#   - one database per catalog the code's connection strings name, each loaded from its db/ script;
#   - a login for the program (user zenlato, password zenlato), the default of ZENLATO_DB.
# Idempotent: starts the server only when it is not running, creates only what is missing, and
# loads every db/ script on each run (the scripts are written to be re-run). Runs as root.
set -e
cd "$(dirname "$0")/.."

DATADIR=${ZENLATO_DB_DATADIR:-/var/tmp/zenlato-mariadb}
PORT=${ZENLATO_DB_PORT:-3307}
SOCKET=$DATADIR/mariadb.sock
DBUSER=zenlato
DBPASS=zenlato

# catalog name used in the code -> schema script in db/. The Test catalogs and the other ERP
# catalogs that the components' designer strings name get the same schema as their live twin.
KATALOGE="
ZenlaTo:ZenlaTo
ZenlaToTest:ZenlaTo
CalveVikProd6:CalveVikProd6
CalveVikTest6:CalveVikProd6
ErpProd:CalveVikProd6
ErpTest:CalveVikProd6
P2plusProd:CalveVikProd6
P2plusTest:CalveVikProd6
p2plus4Test:CalveVikProd6
p2plus4ExampleTest:CalveVikProd6
APplusProd6:CalveVikProd6
MKV2Live:MKV2Live
Trumpf3030Log:Trumpf3030Log
MK2-Local:MK2-Local
Formteile:Formteile
"

OPTS=(--no-defaults --datadir="$DATADIR" --port=$PORT --bind-address=127.0.0.1 --socket="$SOCKET"
      --pid-file="$DATADIR/mariadb.pid" --log-error="$DATADIR/mariadb.err" --lower-case-table-names=1
      --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --skip-name-resolve
      --user=mysql)

client() { mariadb --no-defaults --protocol=socket --socket="$SOCKET" -uroot "$@"; }

if ! mariadb-admin --no-defaults --protocol=socket --socket="$SOCKET" -uroot ping >/dev/null 2>&1; then
    mkdir -p "$DATADIR"
    chown mysql:mysql "$DATADIR"
    if [ ! -d "$DATADIR/mysql" ]; then
        mariadb-install-db "${OPTS[@]}" --auth-root-authentication-method=socket --skip-test-db >"$DATADIR/install.log" 2>&1 \
            || { cat "$DATADIR/install.log"; exit 1; }
    fi
    setsid mariadbd "${OPTS[@]}" </dev/null >/dev/null 2>&1 &
    for i in $(seq 1 60); do
        mariadb-admin --no-defaults --protocol=socket --socket="$SOCKET" -uroot ping >/dev/null 2>&1 && break
        sleep 0.5
    done
    if ! mariadb-admin --no-defaults --protocol=socket --socket="$SOCKET" -uroot ping >/dev/null 2>&1; then
        echo "MariaDB did not start; see $DATADIR/mariadb.err" >&2
        tail -n 20 "$DATADIR/mariadb.err" >&2 || true
        exit 1
    fi
fi

client -e "CREATE USER IF NOT EXISTS '$DBUSER'@'127.0.0.1' IDENTIFIED BY '$DBPASS';
           CREATE USER IF NOT EXISTS '$DBUSER'@'localhost' IDENTIFIED BY '$DBPASS';"

for eintrag in $KATALOGE; do
    katalog=${eintrag%%:*}
    skript=db/${eintrag#*:}.sql
    client -e "CREATE DATABASE IF NOT EXISTS \`$katalog\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
               GRANT ALL PRIVILEGES ON \`$katalog\`.* TO '$DBUSER'@'127.0.0.1';
               GRANT ALL PRIVILEGES ON \`$katalog\`.* TO '$DBUSER'@'localhost';"
    client "$katalog" <"$skript"
done

echo "MariaDB for ZenlaTo runs on 127.0.0.1:$PORT (data in $DATADIR)"
