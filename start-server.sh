#!/usr/bin/env bash
# Starts the WSIM server on 127.0.0.1:PORT (argument, else $WSIM_PORT, else 8080): the web application in
# 002_WSIMServices/src/WSIMServices under fastcgi-mono-server4 behind nginx, until it is stopped.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
app=$root/002_WSIMServices/src/WSIMServices
port=${1:-${WSIM_PORT:-8080}}
fcgi_port=$((port + 1))
[ -f "$app/bin/WSIMServices.dll" ] || dotnet build "$root/002_WSIMServices/WSIMServices.csproj"
[ -f "$app/App_Data/WSIM.db" ] || sqlite3 "$app/App_Data/WSIM.db" < "$app/App_Data/WSIM.sql"
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:$port;
        root $app;
        location / {
            fastcgi_pass 127.0.0.1:$fcgi_port;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$fcgi_port &
fcgi=$!
nginx -c "$run/nginx.conf" &
web=$!
trap 'kill $web $fcgi 2>/dev/null; wait; rm -rf "$run"' EXIT INT TERM
echo "WSIM server on http://127.0.0.1:$port/"
wait -n $web $fcgi
