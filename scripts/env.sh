# Settings of the project's scripts (override any of them in the environment).
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="${ESTATE_RUN:-$ROOT/.run}"             # work folder: database files, logs, pids
DB_PORT="${ESTATE_DB_PORT:-3407}"           # must match the connection string in Web.config
DB_SOCK="$RUN/db/mysqld.sock"
WEB_PORT="${ESTATE_PORT:-8080}"             # the site: http://127.0.0.1:$WEB_PORT/
FCGI_PORT="${ESTATE_FCGI_PORT:-9011}"
WEB="$ROOT/005_Estate/src"
export MONO_IOMAP=all
