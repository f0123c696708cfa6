#!/bin/sh
# Starts the local MariaDB of MultiLangGen (127.0.0.1:3310, own data folder and socket, sql-mode MSSQL)
# unless it already answers, then creates the user multilanggen, its database multilanggen and the tests'
# database multilanggen_test when missing. Idempotent.
set -e
D=${MULTILANGGEN_DB_DIR:-/tmp/multilanggen-mariadb}
S=$D/mariadbd.sock
q() { mariadb --no-defaults -S "$S" -u root "$@"; }
if ! q -e "SELECT 1" >/dev/null 2>&1; then
  mkdir -p "$D"
  [ -d "$D/data/mysql" ] || mariadb-install-db --no-defaults --datadir="$D/data" --user=root >"$D/install.log" 2>&1
  setsid /usr/sbin/mariadbd --no-defaults --datadir="$D/data" --socket="$S" --pid-file="$D/mariadbd.pid" \
    --bind-address=127.0.0.1 --port=3310 --skip-name-resolve --user=root --sql-mode=MSSQL \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci --log-error="$D/error.log" </dev/null >/dev/null 2>&1 &
  i=0
  until q -e "SELECT 1" >/dev/null 2>&1; do
    i=$((i+1)); [ $i -le 120 ] || { echo "MariaDB did not start, see $D/error.log" >&2; exit 1; }; sleep 0.5
  done
fi
q -e "CREATE DATABASE IF NOT EXISTS multilanggen CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'multilanggen'@'127.0.0.1' IDENTIFIED BY 'multilanggen';
GRANT ALL PRIVILEGES ON multilanggen.* TO 'multilanggen'@'127.0.0.1';
CREATE DATABASE IF NOT EXISTS multilanggen_test CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
GRANT ALL PRIVILEGES ON multilanggen_test.* TO 'multilanggen'@'127.0.0.1';"
echo "MariaDB ready on 127.0.0.1:3310 (data $D)"
