#!/usr/bin/env bash
# Installs what the tests need (only what is missing), builds, and runs every test.
set -eu
cd "$(dirname "$0")/.."

need=()
for pkg in mono-complete xvfb xauth libgdiplus mariadb-server; do
    dpkg -s "$pkg" >/dev/null 2>&1 || need+=("$pkg")
done
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi

# Services are stopped and their folders removed when the script ends.
work=$(mktemp -d /tmp/velnelin-tests.XXXXXX)
pids=()
cleanup() {
    for pid in "${pids[@]}"; do kill "$pid" 2>/dev/null || true; done
    wait 2>/dev/null || true
    rm -rf "$work"
}
trap cleanup EXIT

# MariaDB on 127.0.0.1:3306 with a data folder of its own; root connects over TCP with an empty
# password, as MySqlAccess's connection string expects.
mkdir -p "$work/db" /run/mysqld
chown mysql:mysql "$work" "$work/db" /run/mysqld
mariadb-install-db --user=mysql --datadir="$work/db" >/dev/null
mariadbd --user=mysql --datadir="$work/db" --bind-address=127.0.0.1 --port=3306 \
    --socket="$work/mysqld.sock" --pid-file="$work/mysqld.pid" >"$work/mariadb.log" 2>&1 &
pids+=($!)
for _ in $(seq 60); do
    mariadb-admin --socket="$work/mysqld.sock" ping >/dev/null 2>&1 && break
    sleep 1
done
mariadb --socket="$work/mysqld.sock" -e \
    "ALTER USER 'root'@'localhost' IDENTIFIED VIA mysql_native_password USING PASSWORD('')"

# The library joins paths with backslashes; Mono maps them on Linux.
export MONO_IOMAP=all
dotnet build tests
xvfb-run -a dotnet test tests --no-build
