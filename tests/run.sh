#!/usr/bin/env bash
# Installs what the tests need (only what is missing), builds, and runs every test.
set -eu
cd "$(dirname "$0")/.."

need=()
for pkg in mono-complete xvfb xauth libgdiplus mariadb-server python3-pyftpdlib pure-ftpd socat gcc libc6-dev; do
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

# Waits until something listens on 127.0.0.1:$1.
wait_port() {
    for _ in $(seq 60); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.5
    done
    echo "nothing listens on port $1" >&2
    return 1
}

# FTP: pyftpdlib for the FtpAccess tests, and pure-ftpd for GetFileSize, since Mono sends SIZE
# in ASCII mode and pyftpdlib refuses SIZE there.
export VELNELIN_FTP_USER=velnelin VELNELIN_FTP_PASSWORD=ftp-test-pw
export VELNELIN_FTP_PORT=2121 VELNELIN_FTP_SIZE_PORT=2122
mkdir -p "$work/ftp" "$work/ftp-size"
chown nobody:nogroup "$work/ftp-size"
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$VELNELIN_FTP_PORT" -w -d "$work/ftp" \
    -u "$VELNELIN_FTP_USER" -P "$VELNELIN_FTP_PASSWORD" >"$work/pyftpdlib.log" 2>&1 &
pids+=($!)
printf '%s\n%s\n' "$VELNELIN_FTP_PASSWORD" "$VELNELIN_FTP_PASSWORD" | pure-pw useradd "$VELNELIN_FTP_USER" \
    -u nobody -g nogroup -d "$work/ftp-size" -f "$work/pureftpd.passwd" -F "$work/pureftpd.pdb" -m >/dev/null
pure-ftpd -S "127.0.0.1,$VELNELIN_FTP_SIZE_PORT" -l "puredb:$work/pureftpd.pdb" -p 30000:30100 -E \
    >"$work/pure-ftpd.log" 2>&1 &
pids+=($!)
wait_port "$VELNELIN_FTP_PORT"
wait_port "$VELNELIN_FTP_SIZE_PORT"

# Serial: a linked pseudo-terminal pair; SerialPortControl opens one end, the tests play the
# device on the other. stubs/ptyioctl.c lets Mono open a pseudo-terminal (see its top comment).
export VELNELIN_SERIAL_PORT="$work/ttyA" VELNELIN_SERIAL_PEER="$work/ttyB"
socat "pty,raw,echo=0,link=$VELNELIN_SERIAL_PORT" "pty,raw,echo=0,link=$VELNELIN_SERIAL_PEER" \
    >"$work/socat.log" 2>&1 &
pids+=($!)
gcc -shared -fPIC -O2 -o "$work/libptyioctl.so" stubs/ptyioctl.c -ldl
for _ in $(seq 20); do [ -e "$VELNELIN_SERIAL_PEER" ] && break; sleep 0.5; done

# The library joins paths with backslashes; Mono maps them on Linux.
export MONO_IOMAP=all
dotnet build tests
dotnet build example
xvfb-run -a env LD_PRELOAD="$work/libptyioctl.so" dotnet test tests --no-build "$@"
