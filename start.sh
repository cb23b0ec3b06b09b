#!/usr/bin/env bash
# Builds the site and serves src/ at http://127.0.0.1:$PORT/: nginx in front of fastcgi-mono-server4.
# Stops both on exit (Ctrl-C).
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080} FCGI_PORT=${FCGI_PORT:-9000}
dotnet build -nologo -v q
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
	access_log off;
	server {
		listen 127.0.0.1:$PORT;
		root $PWD/src;
		fastcgi_index WebForm1.aspx;
		location / {
			include /etc/nginx/fastcgi.conf;
			fastcgi_pass 127.0.0.1:$FCGI_PORT;
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FCGI_PORT &
nginx -c "$run/nginx.conf" -g 'daemon off;' &
echo "Serving http://127.0.0.1:$PORT/"
wait
