#!/usr/bin/env bash
# Starts the app here: builds if needed, starts the server stand-in on 127.0.0.1 (chat server 5100, web API
# 5101; its console, the stand-in phone with the SMS codes, prints to standard error), then the host program
# with the web API URL; the host reads commands from standard input and prints the screen after each.
# The server stops when the host quits. The app's data folder: BELLANEX_DATA (default: the host's).
set -e
cd "$(dirname "$0")"
dotnet build stubs/Server/Bellanex.Server.csproj -nologo -v q >&2
dotnet build stubs/AndroidHost/AndroidHost.csproj -nologo -v q >&2
dotnet stubs/Server/bin/Debug/net10.0/Bellanex.Server.dll 5100 5101 >&2 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 150); do
    (echo > /dev/tcp/127.0.0.1/5101) 2>/dev/null && break
    kill -0 $server 2>/dev/null || exit 1
    sleep 0.2
done
dotnet stubs/AndroidHost/bin/Debug/net10.0/AndroidHost.dll http://127.0.0.1:5101
