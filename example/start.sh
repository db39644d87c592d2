#!/bin/bash
# Serves the example site on http://127.0.0.1:$PORT/ (8080 by default): builds, copies the assemblies into bin/,
# makes sure MariaDB runs and the database SalaryCheckInout exists, then starts fastcgi-mono-server4 on
# 127.0.0.1:$FASTCGI_PORT (9000 by default) and nginx in front of it. "start.sh stop" stops both.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
RUN=$PWD/.run

stop() {
    [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
    [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
    rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
}
stop
[ "${1:-}" = stop ] && exit 0

for project in ../src/BLL/BLL.csproj ../src/NavMenuControl/NavMenuControl.csproj; do
    dotnet publish "$project" -nologo -v quiet -o bin
done
bash ../db.sh SalaryCheckInout

mkdir -p "$RUN"
fastcgi-mono-server4 --applications=/:"$PWD" --socket=tcp:127.0.0.1:"$FASTCGI_PORT" --logfile="$RUN/fastcgi.log" \
    </dev/null >"$RUN/fastcgi.out" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
sed -e "s/@PORT@/$PORT/" -e "s/@FASTCGI_PORT@/$FASTCGI_PORT/" -e "s#@ROOT@#$PWD#" nginx.conf > "$RUN/nginx.conf"
nginx -p "$RUN" -c "$RUN/nginx.conf"
echo "http://127.0.0.1:$PORT/Default.aspx"
