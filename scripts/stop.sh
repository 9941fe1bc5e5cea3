#!/usr/bin/env bash
# Stops the site and the database that scripts/start.sh started.
cd "$(dirname "$0")/.."
bash scripts/site.sh stop
bash scripts/db.sh stop
