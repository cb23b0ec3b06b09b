#!/usr/bin/env bash
# Starts the site with start.sh and tests each of its jobs over HTTP.
cd "$(dirname "$0")/.."
export PORT=${PORT:-8081} FCGI_PORT=${FCGI_PORT:-9001}
url=http://127.0.0.1:$PORT
./start.sh &
trap 'kill $!' EXIT
for i in $(seq 120); do kill -0 $! && ! curl -sf -o /dev/null "$url/" || break; sleep 1; done
pass=0 fail=0
check() {
	if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: expected '$2', got '$3'"; fi
}
links() { curl -s "$url/" | grep -o 'href="[^"]*"' | tr '\n' ' '; }
name() { curl -s "$url/$1" | grep -o '<h1>.*</h1>'; }
goes() { curl -s -o /dev/null -w '%{http_code} %{redirect_url}' "$url/$1"; }

check "start page lists each tag once, sorted" 'href="tags/abc" href="tags/cde" ' "$(links)"
check "tag page shows the display name, in any case" '<h1>ABC</h1>' "$(name 'TagHandler.aspx?tag=Abc')"
check "empty tag goes back to the start page" "302 $url/" "$(goes 'TagHandler.aspx?tag=')"
check "unknown tag goes back to the start page" "302 $url/" "$(goes 'tags/zzz')"
check "link tags/abc on the start page opens ABC" '<h1>ABC</h1>' "$(name "$(curl -s "$url/" | grep -o 'tags/abc')")"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
