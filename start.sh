#!/usr/bin/env bash
# Builds if needed and serves the site on 127.0.0.1: nginx at PORT (first argument, or $PORT, or 8080)
# in front of fastcgi-mono-server4 at PORT+1. Extra applications: APPS="/vpath:/dir,...". Ctrl-C stops both.
# A second argument --production serves the production layout: a run folder whose bin holds the site's
# assemblies and Production.txt (true), with the site's src as its TreeView/ folder.
set -e
cd "$(dirname "$0")"
PORT=${1:-${PORT:-8080}}
FCGI=$((PORT + 1))
SITE=$PWD/SyleTo.TreeView.Installation/src
[ -f "$SITE/bin/SyleTo.TreeView.Installation.dll" ] || dotnet build SyleTo.TreeView.Installation/SyleTo.TreeView.Installation.csproj -nologo -v q
RUN=$(mktemp -d)
ROOT=$SITE
APP=
if [ "${2:-}" = --production ]; then
	ROOT=$RUN/root
	APP=/TreeView
	mkdir -p "$ROOT/bin"
	cp "$SITE"/bin/*.dll "$ROOT/bin/"
	printf true > "$ROOT/bin/Production.txt"
	cp "$SITE/Web.config" "$ROOT/"
	ln -s "$SITE" "$ROOT/TreeView"
fi
sed -e "s#__RUN__#$RUN#g" -e "s#__PORT__#$PORT#g" -e "s#__FCGI__#$FCGI#g" -e "s#__ROOT__#$ROOT#g" \
	SyleTo.TreeView.Installation/nginx.conf > "$RUN/nginx.conf"
# Run from /: the code finds bin from its assembly's CodeBase less "file:/", a path relative to /.
(cd / && MONO_IOMAP=all exec fastcgi-mono-server4 "/applications=/:$ROOT${APPS:+,$APPS}" "/socket=tcp:127.0.0.1:$FCGI") > "$RUN/mono.log" 2>&1 &
MONO_PID=$!
nginx -c "$RUN/nginx.conf" &
NGINX_PID=$!
trap 'kill $NGINX_PID $MONO_PID 2>/dev/null; wait; rm -rf "$RUN"' EXIT INT TERM
echo "SyleTo TreeView site: http://127.0.0.1:$PORT$APP/Default.aspx"
wait
