#!/bin/sh
# On a clean checkout: installs what is missing (Debian), builds, starts PostgreSQL and the site,
# and runs the tests against it.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
. "$ROOT/scripts/site.conf"
for tool in mono fastcgi-mono-server4 nginx pg_ctlcluster curl; do
    if ! command -v $tool >/dev/null; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel mono-fastcgi-server4 nginx-light postgresql curl
        break
    fi
done
"$ROOT/scripts/start.sh"
SITE_URL=http://127.0.0.1:$PORT dotnet test "$ROOT/tests/RackAllocation.Tests" -nologo
