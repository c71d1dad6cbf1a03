#!/usr/bin/env bash
# ./run.sh test   builds and runs the tests against the database and the started web host
# ./run.sh start  builds, then serves the export on http://127.0.0.1:8080/int_parametroswwexportcsv.aspx
# ./run.sh stop   stops what start started
# Each starts PostgreSQL and creates the role, database and tables that are missing.
set -euo pipefail
cd "$(dirname "$0")"
top=$PWD

as_postgres() { (cd / && runuser -u postgres -- "$@"); }

database() {
	pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
	as_postgres psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'gxapp'" | grep -q 1 \
		|| as_postgres psql -qc "CREATE ROLE gxapp LOGIN PASSWORD 'gxapp'"
	as_postgres psql -qtAc "SELECT 1 FROM pg_database WHERE datname = 'gxapp'" | grep -q 1 \
		|| as_postgres createdb -O gxapp gxapp
	PGPASSWORD=gxapp PGOPTIONS='-c client_min_messages=warning' \
		psql -q -v ON_ERROR_STOP=1 -h localhost -U gxapp -d gxapp -f src/schema.sql
}

running() { [ -f .run/fastcgi.pid ] && kill -0 "$(cat .run/fastcgi.pid)" 2>/dev/null; }

start() {
	database
	dotnet build -nologo -v q int_parametroswwexportcsv.csproj
	running && return 0
	mkdir -p .run/tmp
	fastcgi-mono-server4 /applications=/:"$top/web" /socket=tcp:127.0.0.1:9000 >.run/fastcgi.log 2>&1 &
	echo $! >.run/fastcgi.pid
	cat >.run/nginx.conf <<CONF
pid $top/.run/nginx.pid;
error_log $top/.run/nginx.log;
events {}
http {
	access_log off;
	client_body_temp_path $top/.run/tmp;
	fastcgi_temp_path $top/.run/tmp;
	proxy_temp_path $top/.run/tmp;
	server {
		listen 127.0.0.1:8080;
		location / {
			fastcgi_pass 127.0.0.1:9000;
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME $top/web\$fastcgi_script_name;
		}
	}
}
CONF
	nginx -c "$top/.run/nginx.conf"
	for _ in $(seq 120); do
		curl -sf -o /dev/null http://127.0.0.1:8080/int_parametroswwexportcsv.aspx && return 0
		sleep 1
	done
	echo "The web host did not answer; see .run/" >&2
	return 1
}

stop() {
	for name in nginx fastcgi; do
		[ -f .run/$name.pid ] && kill "$(cat .run/$name.pid)" 2>/dev/null || true
		rm -f .run/$name.pid
	done
}

case "${1:-}" in
	test)
		database
		dotnet build -nologo -v q tests/tests.csproj
		running || { trap stop EXIT; start; }
		dotnet test --no-build tests/tests.csproj
		;;
	start) start ;;
	stop) stop ;;
	*) echo "usage: $0 test|start|stop" >&2; exit 2 ;;
esac
