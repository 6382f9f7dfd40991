#!/bin/bash
# Builds, then serves the application on http://127.0.0.1:8080/ (nginx and Mono's FastCGI server) until stopped.
cd "$(dirname "$0")" || exit 1
dotnet build src -v q -nologo || exit 1
trap 'exit' INT TERM
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf -g 'daemon off;' &
wait -n
