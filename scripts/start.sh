#!/usr/bin/env bash
# Builds the site, readies PostgreSQL with the schema, and serves the site with fastcgi-mono-server4 behind
# nginx on 127.0.0.1 until stopped. Settings: BASESRS_PORT (default 8080), BASESRS_FASTCGI_PORT (default 9001).
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
port=${BASESRS_PORT:-8080}
fastcgi_port=${BASESRS_FASTCGI_PORT:-9001}
root="$here/BaseSRS_CPRequest"
dotnet build "$root/BaseSRS_CPRequest.csproj" -nologo -v q
bash "$here/scripts/setup-db.sh"
run=$(mktemp -d /tmp/basesrs.XXXXXX)
mkdir -p "$run/logs"
chmod 755 "$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $run/nginx.pid;
error_log $run/logs/error.log;
events { worker_connections 64; }
http {
    access_log $run/logs/access.log;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $root;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fastcgi_port;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:$fastcgi_port > "$run/logs/fastcgi.log" 2>&1 &
servers=$!
nginx -c "$run/nginx.conf" &
servers="$servers $!"
trap 'kill $servers 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "BaseSRS: http://127.0.0.1:$port/Requests/List.aspx (logs in $run/logs)"
wait
