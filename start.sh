#!/usr/bin/env bash
# Serves the site on 127.0.0.1:$PORT (8080 by default) until stopped: fastcgi-mono-server4 runs the
# web root (SITE_ROOT, Site by default, built with dotnet build first) behind nginx. The
# database file App_Data/N25.db is made from App_Data/schema.sql when it is missing.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "${SITE_ROOT:-$here/Site}" && pwd)
port=${PORT:-8080}
[ -f "$root/App_Data/N25.db" ] || sqlite3 "$root/App_Data/N25.db" < "$root/App_Data/schema.sql"
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
user root;
pid $run/nginx.pid;
error_log stderr;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  uwsgi_temp_path $run/uwsgi;
  scgi_temp_path $run/scgi;
  include /etc/nginx/mime.types;
  server {
    listen 127.0.0.1:$port;
    root $root;
    index Default.aspx;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass unix:$run/fcgi.sock;
    }
  }
}
CONF
cd "$run"
fastcgi-mono-server4 /applications=/:"$root" /socket=unix:"$run/fcgi.sock" &
fcgi=$!
nginx -c "$run/nginx.conf" -p "$run" &
web=$!
trap 'kill $fcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
wait
