#!/usr/bin/env bash
# The site: nginx on 127.0.0.1:$WEB_PORT in front of fastcgi-mono-server4. scripts/site.sh start | stop
set -e
. "$(dirname "$0")/env.sh"
W="$RUN/web"
start() {
  mkdir -p "$W"
  stop
  SERVE="$WEB"
  if [ "$DB_PORT" != 3407 ]; then  # another database: serve a copy of the web folder pointed at it
    SERVE="$RUN/site"; rm -rf "$SERVE"; cp -r "$WEB" "$SERVE"; sed -i "s/Port=3407;/Port=$DB_PORT;/" "$SERVE/Web.config"
  fi
  cat > "$W/nginx.conf" <<CONF
worker_processes 1;
pid $W/nginx.pid;
error_log $W/nginx-error.log;
events { worker_connections 1024; }
http {
  include /etc/nginx/mime.types;
  access_log off;
  charset utf-8;
  client_max_body_size 50m;
  client_body_temp_path $W/body; fastcgi_temp_path $W/fastcgi; proxy_temp_path $W/proxy;
  uwsgi_temp_path $W/uwsgi; scgi_temp_path $W/scgi;
  server {
    listen 127.0.0.1:$WEB_PORT;
    root $SERVE;
    index Default.aspx;
    location ~* ^/(bin|obj|App_Data|App_Code)(/|$) { return 404; }
    location / { include /etc/nginx/fastcgi.conf; fastcgi_pass 127.0.0.1:$FCGI_PORT; }
  }
}
CONF
  MONO_IOMAP=all nohup fastcgi-mono-server4 --applications=/:"$SERVE" --socket=tcp:127.0.0.1:$FCGI_PORT >"$W/mono.log" 2>&1 &
  echo $! > "$W/mono.pid"
  nginx -c "$W/nginx.conf" >/dev/null 2>&1
  for i in $(seq 1 240); do
    c=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$WEB_PORT/Admins/Login.aspx" || true)
    [ -n "$c" ] && [ "$c" != 000 ] && [ "$c" != 502 ] && { echo "site: http://127.0.0.1:$WEB_PORT/"; return 0; }
    sleep 0.5
  done
  echo "site did not answer (last status $c); see $W/mono.log" >&2; return 1
}
stop() {
  [ -f "$W/nginx.pid" ] && nginx -c "$W/nginx.conf" -s quit 2>/dev/null || true
  if [ -f "$W/mono.pid" ]; then p=$(cat "$W/mono.pid")
    kill "$p" 2>/dev/null || true; for i in $(seq 1 20); do kill -0 "$p" 2>/dev/null || break; sleep 0.25; done
    kill -9 "$p" 2>/dev/null || true; rm -f "$W/mono.pid"; fi
  rm -f "$W/nginx.pid"
}
case "$1" in start) start;; stop) stop;; *) echo "usage: $0 start|stop"; exit 2;; esac
