#!/usr/bin/env bash
# Installs what is missing, builds, starts the database and the site: http://127.0.0.1:${ESTATE_PORT:-8080}/
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build Estate.sln -nologo -v q
bash scripts/db.sh start
bash scripts/site.sh start
