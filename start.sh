#!/usr/bin/env bash
# Starts the portal with everything it needs, all on 127.0.0.1: the SQL Server stand-in (14330), the HTTP
# stand-in (5080), the FastCGI server (9000) and nginx (8080). `./start.sh stop` stops what it started.
# Build first (./test.sh builds everything).
set -euo pipefail
cd "$(dirname "$0")"
run=${RUN_DIR:-/tmp/iscrizioniNetMvc}
web=$(pwd)/iscrizioniNetMvc/src

stop() {
  [ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
  for p in "$run"/*.pid; do [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null || true; rm -f "$p"; done
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi
stop
mkdir -p "$run" /tmp/iscrizioniNetMvc-mail "$web/Contenuto/Allegati"

wait_port() { for _ in $(seq 1 240); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.5; done; echo "port $1 did not open, see $run/*.log" >&2; return 1; }

dotnet stubs/SqlStandIn/bin/Debug/net10.0/SqlStandIn.dll 14330 >"$run/sql.log" 2>&1 & echo $! >"$run/sql.pid"
dotnet stubs/HttpStandIn/bin/Debug/net10.0/HttpStandIn.dll 5080 >"$run/http.log" 2>&1 & echo $! >"$run/http.pid"
wait_port 14330
wait_port 5080
fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9000 >"$run/fastcgi.log" 2>&1 & echo $! >"$run/fastcgi.pid"
wait_port 9000

cat >"$run/nginx.conf" <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_max_body_size 20m;
  client_body_temp_path $run/nginx-body;
  fastcgi_temp_path $run/nginx-fastcgi;
  proxy_temp_path $run/nginx-proxy;
  uwsgi_temp_path $run/nginx-uwsgi;
  scgi_temp_path $run/nginx-scgi;
  server {
    listen 127.0.0.1:8080;
    root $web;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_read_timeout 300;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
nginx -c "$run/nginx.conf"
wait_port 8080
echo "iscrizioniNetMvc: http://127.0.0.1:8080/"
