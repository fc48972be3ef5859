#!/usr/bin/env bash
# Starts the app here: builds if needed, then the host program with the web API URL; the host reads commands
# from standard input and prints the screen after each. A server stand-in already answering on 127.0.0.1:5101
# (chat server 5100) is used and left running; else one is started (its console, the stand-in phone with the
# SMS codes, prints to standard error) and stopped when the host quits. The app's data folder: BELLANEX_DATA
# (default: the host's).
set -e
cd "$(dirname "$0")"
answers() { (echo > /dev/tcp/127.0.0.1/5101) 2>/dev/null; }
dotnet build stubs/AndroidHost/AndroidHost.csproj -nologo -v q >&2
if ! answers; then
    dotnet build stubs/Server/Bellanex.Server.csproj -nologo -v q >&2
    dotnet stubs/Server/bin/Debug/net10.0/Bellanex.Server.dll 5100 5101 >&2 &
    server=$!
    trap 'kill $server 2>/dev/null' EXIT
    for _ in $(seq 150); do
        answers && break
        kill -0 $server 2>/dev/null || exit 1
        sleep 0.2
    done
fi
dotnet stubs/AndroidHost/bin/Debug/net10.0/AndroidHost.dll http://127.0.0.1:5101
