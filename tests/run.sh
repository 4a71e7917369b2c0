#!/usr/bin/env bash
# Installs what the tests need (only what is missing), builds, and runs every test.
set -eu
cd "$(dirname "$0")/.."

need=()
for pkg in mono-complete xvfb xauth libgdiplus; do
    dpkg -s "$pkg" >/dev/null 2>&1 || need+=("$pkg")
done
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi

# The library joins paths with backslashes; Mono maps them on Linux.
export MONO_IOMAP=all
dotnet build tests
xvfb-run -a dotnet test tests --no-build
