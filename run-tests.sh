#!/usr/bin/env bash
# Builds everything, starts the server (start-server.sh) on 127.0.0.1:$WSIM_PORT (default 8090) for the
# end-to-end test, runs all the tests and stops the server. The build comes first: Mono's ASP.NET restarts
# (and crashes) when the server's bin/ changes under it.
set -euo pipefail
cd "$(dirname "$0")"
export WSIM_PORT=${WSIM_PORT:-8090}
dotnet build
./start-server.sh "$WSIM_PORT" &
server=$!
trap 'kill $server; wait $server || true' EXIT
for i in $(seq 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$WSIM_PORT/Service.asmx" && break
    sleep 1
done
dotnet test --no-build
