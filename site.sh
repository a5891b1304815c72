#!/usr/bin/env bash
# Builds src/ and serves it at http://127.0.0.1:$PORT/Default.aspx (8080 unless PORT is set):
# Mono's ASP.NET in mono-fastcgi-server4 behind nginx, both bound to 127.0.0.1 only.
# "./site.sh test" starts the site, runs the tests against it and stops it.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI_PORT=$((PORT + 1))
dotnet build src -nologo -v q
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        root $PWD/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:$FCGI_PORT &
nginx -c "$run/nginx.conf" -p "$run" &
until curl -sf -o /dev/null http://127.0.0.1:$PORT/Default.aspx; do
    [ "$(jobs -rp | wc -l)" = 2 ] || { echo "The site did not start." >&2; exit 1; }
    sleep 1
done
if [ "$1" = test ]; then
    SITE_URL=http://127.0.0.1:$PORT/ dotnet test tests -nologo
else
    echo "Serving http://127.0.0.1:$PORT/Default.aspx; Ctrl-C stops it."
    wait
fi
