#!/usr/bin/env bash
# Starts the SQL Server stand-in (for local runs and tests) and the MariaDB behind it:
#   1. MariaDB: started when not running (data dir created when missing; needs root);
#   2. the database and a MariaDB user for the stand-in, then 002_NorvaVel/db/*.sql loaded in name order;
#   3. the stand-in: built when its sources changed, started in the background, waited for.
# Idempotent: run it again and what runs stays up (the stand-in restarts only after a rebuild).
# Settings (environment): SQLSTANDIN_PORT (14330), SQLSTANDIN_DATABASE (DB3BRIBEFEN2026_JAPAN),
# SQLSTANDIN_USER / SQLSTANDIN_PASSWORD (SA / StandIn-2026, the SQL Server login),
# SQLSTANDIN_STATE (/tmp/sqlstandin: logs and pid file); MariaDB's own: MARIADB_SOCKET
# (/run/mysqld/mysqld.sock), MARIADB_DATADIR (/var/lib/mysql), MARIADB_PORT (3306).
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/../.." && pwd)"
export SQLSTANDIN_PORT="${SQLSTANDIN_PORT:-14330}"
export SQLSTANDIN_DATABASE="${SQLSTANDIN_DATABASE:-DB3BRIBEFEN2026_JAPAN}"
export SQLSTANDIN_USER="${SQLSTANDIN_USER:-SA}"
export SQLSTANDIN_PASSWORD="${SQLSTANDIN_PASSWORD:-StandIn-2026}"
STATE="${SQLSTANDIN_STATE:-/tmp/sqlstandin}"
SOCK="${MARIADB_SOCKET:-/run/mysqld/mysqld.sock}"
DATADIR="${MARIADB_DATADIR:-/var/lib/mysql}"
MPORT="${MARIADB_PORT:-3306}"
MUSER=sqlstandin
MPASS=sqlstandin
export SQLSTANDIN_MARIADB="${SQLSTANDIN_MARIADB:-Server=127.0.0.1;Port=$MPORT;User ID=$MUSER;Password=$MPASS}"
mkdir -p "$STATE"

say() { echo "start.sh: $*"; }
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
sql() { mariadb --protocol=socket --socket="$SOCK" -uroot "$@"; }

# 1. MariaDB, with table names case-insensitive as SQL Server's are (the code spells some tables in several cases)
if mariadb-admin --protocol=socket --socket="$SOCK" -uroot ping >/dev/null 2>&1 \
   && [ "$(sql -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
    say "restarting MariaDB with lower_case_table_names=1"
    mariadb-admin --protocol=socket --socket="$SOCK" -uroot shutdown
fi
if ! mariadb-admin --protocol=socket --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
    [ "$(id -u)" = 0 ] || { say "MariaDB is not running and starting it needs root"; exit 1; }
    mkdir -p "$(dirname "$SOCK")"
    chown mysql:mysql "$(dirname "$SOCK")"
    if [ ! -d "$DATADIR/mysql" ]; then
        say "creating the MariaDB data directory $DATADIR"
        mkdir -p "$DATADIR"
        chown mysql:mysql "$DATADIR"
        mariadb-install-db --user=mysql --datadir="$DATADIR" --lower-case-table-names=1 --auth-root-authentication-method=socket \
            >"$STATE/mariadb-install.log" 2>&1
    fi
    say "starting MariaDB"
    setsid nohup mariadbd --user=mysql --datadir="$DATADIR" --socket="$SOCK" --lower-case-table-names=1 \
        --bind-address=127.0.0.1 --port="$MPORT" --pid-file="$(dirname "$SOCK")/mysqld.pid" >>"$STATE/mariadb.log" 2>&1 </dev/null &
    for _ in $(seq 1 60); do
        mariadb-admin --protocol=socket --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
        sleep 1
    done
    mariadb-admin --protocol=socket --socket="$SOCK" -uroot ping >/dev/null 2>&1 \
        || { say "MariaDB did not start; see $STATE/mariadb.log"; exit 1; }
fi

# 2. Database, user, schema
sql <<SQL
CREATE DATABASE IF NOT EXISTS \`$SQLSTANDIN_DATABASE\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS '$MUSER'@'localhost' IDENTIFIED BY '$MPASS';
CREATE USER IF NOT EXISTS '$MUSER'@'127.0.0.1' IDENTIFIED BY '$MPASS';
GRANT ALL PRIVILEGES ON \`$SQLSTANDIN_DATABASE\`.* TO '$MUSER'@'localhost';
GRANT ALL PRIVILEGES ON \`$SQLSTANDIN_DATABASE\`.* TO '$MUSER'@'127.0.0.1';
-- functions of another database (db.dbo.f), and the routines a backup dumps
GRANT EXECUTE ON *.* TO '$MUSER'@'localhost';
GRANT EXECUTE ON *.* TO '$MUSER'@'127.0.0.1';
GRANT SELECT ON mysql.proc TO '$MUSER'@'localhost';
GRANT SELECT ON mysql.proc TO '$MUSER'@'127.0.0.1';
SQL
for f in "$ROOT"/002_NorvaVel/db/*.sql; do
    sql "$SQLSTANDIN_DATABASE" <"$f" || { say "loading $f failed"; exit 1; }
done

# 3. The stand-in
DLL="$HERE/bin/Release/net10.0/SqlServerStandIn.dll"
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$DLL")" ]; then
    say "building the stand-in"
    dotnet build "$HERE/SqlServerStandIn.csproj" -c Release --nologo -v q >"$STATE/build.log" 2>&1 \
        || { cat "$STATE/build.log"; exit 1; }
fi

PIDFILE="$STATE/sqlstandin.pid"
running=""
if [ -f "$PIDFILE" ]; then
    read -r pid dll <"$PIDFILE" || true
    if [ -n "${pid:-}" ] && kill -0 "$pid" 2>/dev/null; then
        if [ "${dll:-}" = "$DLL" ] && [ ! "$DLL" -nt "$PIDFILE" ] && port_open "$SQLSTANDIN_PORT"; then
            running=yes
        else
            say "stopping the earlier stand-in (pid $pid)"
            kill "$pid" 2>/dev/null || true
            for _ in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
        fi
    fi
fi
if [ -z "$running" ]; then
    if port_open "$SQLSTANDIN_PORT"; then
        say "port $SQLSTANDIN_PORT is taken by another program"; exit 1
    fi
    setsid nohup dotnet "$DLL" >>"$STATE/sqlstandin.log" 2>&1 </dev/null &
    echo "$! $DLL" >"$PIDFILE"
    for _ in $(seq 1 60); do
        port_open "$SQLSTANDIN_PORT" && break
        sleep 0.5
    done
    port_open "$SQLSTANDIN_PORT" || { say "the stand-in did not start; see $STATE/sqlstandin.log"; exit 1; }
fi

echo "SQL Server stand-in listening on 127.0.0.1,$SQLSTANDIN_PORT" \
     "(database $SQLSTANDIN_DATABASE, login $SQLSTANDIN_USER / $SQLSTANDIN_PASSWORD, log $STATE/sqlstandin.log)"
