#!/usr/bin/env bash
# Installs on a new Debian machine what the project needs, then restores NuGet packages.
set -e
cd "$(dirname "$0")/.."
need=()
for p in mono-devel:mono mono-fastcgi-server4:fastcgi-mono-server4 nginx:nginx mariadb-server:mariadbd; do
  command -v "${p#*:}" >/dev/null 2>&1 || [ -x "/usr/sbin/${p#*:}" ] || need+=("${p%%:*}")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "${need[@]}" >/dev/null
fi
dotnet restore Estate.sln >/dev/null
