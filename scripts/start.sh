#!/bin/sh
# Builds the site and starts it for use: PostgreSQL, fastcgi-mono-server4 and nginx, all on
# 127.0.0.1. The database is loaded afresh from db/schema.sql (schema and seed data).
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
. "$ROOT/scripts/site.conf"   # PORT, the site's port
FASTCGI_PORT=9000
RUN=/tmp/rackallocation
mkdir -p $RUN

dotnet build "$ROOT/src/RackAllocation.csproj" -nologo -v q

pg_ctlcluster 15 main start >/dev/null 2>&1 || true
until pg_isready -q -h 127.0.0.1; do sleep 1; done
su postgres -c "psql -qtc \"select 1 from pg_roles where rolname = 'library'\"" | grep -q 1 ||
    su postgres -c "psql -qc \"create role library login password 'library'\" -c 'create database library owner library'"
PGPASSWORD=library psql -q -h 127.0.0.1 -U library -d library -v ON_ERROR_STOP=1 -f "$ROOT/db/schema.sql"

[ -f $RUN/nginx.pid ] && kill "$(cat $RUN/nginx.pid)" 2>/dev/null || true
[ -f $RUN/fastcgi.pid ] && kill "$(cat $RUN/fastcgi.pid)" 2>/dev/null || true
sleep 1
fastcgi-mono-server4 --applications=/:"$ROOT/site" --socket=tcp:127.0.0.1:$FASTCGI_PORT \
    --logfile=$RUN/fastcgi.log --loglevels=Error >/dev/null 2>&1 &
echo $! > $RUN/fastcgi.pid
cat > $RUN/nginx.conf <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $RUN;
    fastcgi_temp_path $RUN;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT/site;
        location ~* \.(jpg|png)\$ { include /etc/nginx/mime.types; }
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c $RUN/nginx.conf
# The first request compiles the master page and the views, which takes a while under Mono.
until curl -sf -o /dev/null "http://127.0.0.1:$PORT/Login.aspx"; do sleep 1; done
echo "Site: http://127.0.0.1:$PORT/Login.aspx  (log in as user 1001)"
