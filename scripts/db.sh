#!/usr/bin/env bash
# Private MariaDB on 127.0.0.1: scripts/db.sh start | stop | reset (a new, empty database loaded from db/Estate.sql)
set -e
. "$(dirname "$0")/env.sh"
D="$RUN/db"; PID="$D/mariadbd.pid"
cli() { mariadb --socket="$DB_SOCK" -uroot "$@"; }
start() {
  mkdir -p "$D"
  if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then return 0; fi
  [ -d "$D/data/mysql" ] || mariadb-install-db --no-defaults --datadir="$D/data" --tmpdir="$D" --user=root --auth-root-authentication-method=normal >"$D/install.log" 2>&1
  mariadbd --no-defaults --datadir="$D/data" --tmpdir="$D" --user=root --bind-address=127.0.0.1 --port="$DB_PORT" \
    --socket="$DB_SOCK" --pid-file="$PID" --log-error="$D/error.log" --character-set-server=utf8mb4 \
    --collation-server=utf8mb4_general_ci --skip-name-resolve --lower-case-table-names=1 >/dev/null 2>&1 &
  for i in $(seq 1 60); do cli -e "select 1" >/dev/null 2>&1 && break; sleep 0.5; done
  if ! cli -e "use estate" 2>/dev/null; then load; fi
}
load() {
  cli -e "DROP DATABASE IF EXISTS estate; CREATE DATABASE estate CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'estate'@'127.0.0.1' IDENTIFIED BY 'estate'; CREATE USER IF NOT EXISTS 'estate'@'localhost' IDENTIFIED BY 'estate';
    GRANT ALL ON estate.* TO 'estate'@'127.0.0.1'; GRANT ALL ON estate.* TO 'estate'@'localhost';"
  cli estate < "$ROOT/db/Estate.sql"
}
stop() {
  if [ -f "$PID" ]; then p=$(cat "$PID"); kill "$p" 2>/dev/null || true
    for i in $(seq 1 40); do kill -0 "$p" 2>/dev/null || break; sleep 0.25; done
    kill -9 "$p" 2>/dev/null || true; rm -f "$PID"; fi
}
case "$1" in start) start;; stop) stop;; reset) start; load;; *) echo "usage: $0 start|stop|reset"; exit 2;; esac
