#!/usr/bin/env bash
# Builds everything, starts the site (with the test pages at /testpages) on 127.0.0.1:$TEST_PORT and its
# production layout on TEST_PORT+2, runs the xunit tests under Mono and the browser tests under node, then
# stops both.
set -u
cd "$(dirname "$0")"
TEST_PORT=${TEST_PORT:-8090}
export SITE_URL=http://127.0.0.1:$TEST_PORT
export PROD_URL=http://127.0.0.1:$((TEST_PORT + 2))
dotnet build tests/SyleTo.Tests/SyleTo.Tests.csproj -nologo -v q || exit 1
APPS="/testpages:$PWD/tests/pages" setsid ./start.sh "$TEST_PORT" > /tmp/syleto-site-$TEST_PORT.log 2>&1 &
SITE_PID=$!
setsid ./start.sh $((TEST_PORT + 2)) --production > /tmp/syleto-site-$((TEST_PORT + 2)).log 2>&1 &
PROD_PID=$!
trap 'kill -- -$SITE_PID -$PROD_PID 2>/dev/null; wait $SITE_PID $PROD_PID 2>/dev/null' EXIT
for i in $(seq 1 60); do
	curl -sf -o /dev/null "$SITE_URL/Default.aspx" && curl -sf -o /dev/null "$PROD_URL/TreeView/Default.aspx" && break
	sleep 1
done
rc=0
NUGET=$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")
mono "${NUGET}xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/SyleTo.Tests/bin/Debug/net48/SyleTo.Tests.dll -noshadow || rc=1
if ls tests/browser/*.test.js > /dev/null 2>&1; then
	node --test --test-concurrency=1 tests/browser/ || rc=1
fi
exit $rc
