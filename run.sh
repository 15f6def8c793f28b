#!/usr/bin/env bash
# Compila o site e o serve em http://127.0.0.1:8080/RelatorioTarefa.aspx até ser interrompido
set -e
cd "$(dirname "$0")"
dotnet build src/Sigee.csproj
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait -n
