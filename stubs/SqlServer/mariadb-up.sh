#!/usr/bin/env bash
# Stand-in for the ERP's SQL Server: brings up a private MariaDB on 127.0.0.1:3307 (data under
# /tmp/telvivan-mariadb) when none answers there, then (re)loads src/Database/schema.sql and, if
# present, stubs/Host/host.sql. Both are idempotent, so the script may be run any number of times.
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/../.." && pwd)"
DATA="${TELVIVAN_MARIADB_DIR:-/tmp/telvivan-mariadb}"
PORT="${TELVIVAN_MARIADB_PORT:-3307}"
ME="$(id -un)"
SOCK="$DATA/mysqld.sock"

answers() { mariadb-admin --no-defaults -h127.0.0.1 -P"$PORT" --connect-timeout=1 ping >/dev/null 2>&1; }

if ! answers; then
  mkdir -p "$DATA"
  if [ ! -d "$DATA/db/mysql" ]; then
    mariadb-install-db --no-defaults --user="$ME" --datadir="$DATA/db" --skip-test-db \
      --auth-root-authentication-method=socket >"$DATA/install.log" 2>&1 \
      || { cat "$DATA/install.log" >&2; exit 1; }
  fi
  setsid nohup mariadbd --no-defaults --user="$ME" --datadir="$DATA/db" --socket="$SOCK" \
    --pid-file="$DATA/mysqld.pid" --port="$PORT" --bind-address=127.0.0.1 \
    --log-error="$DATA/error.log" --character-set-server=utf8mb4 \
    --innodb-buffer-pool-size=32M --innodb-log-file-size=16M >/dev/null 2>&1 </dev/null &
  for _ in $(seq 1 100); do
    answers && mariadb --no-defaults --socket="$SOCK" -u"$ME" -e "SELECT 1" >/dev/null 2>&1 && break
    sleep 0.2
  done
  answers || { echo "MariaDB did not start; see $DATA/error.log" >&2; tail -20 "$DATA/error.log" >&2; exit 1; }
  mariadb --no-defaults --socket="$SOCK" -u"$ME" <<'SQL'
CREATE USER IF NOT EXISTS 'telvivan'@'%' IDENTIFIED BY 'telvivan';
CREATE USER IF NOT EXISTS 'telvivan'@'localhost' IDENTIFIED BY 'telvivan';
CREATE USER IF NOT EXISTS 'telvivan'@'127.0.0.1' IDENTIFIED BY 'telvivan';
GRANT ALL PRIVILEGES ON *.* TO 'telvivan'@'%';
GRANT ALL PRIVILEGES ON *.* TO 'telvivan'@'localhost';
GRANT ALL PRIVILEGES ON *.* TO 'telvivan'@'127.0.0.1';
SQL
fi

for f in "$ROOT/src/Database/schema.sql" "$ROOT/stubs/Host/host.sql"; do
  [ -f "$f" ] || continue
  mariadb --no-defaults -h127.0.0.1 -P"$PORT" -utelvivan -ptelvivan <"$f"
done
echo "MariaDB answers on 127.0.0.1:$PORT (database dbo, user telvivan)"
