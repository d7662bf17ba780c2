#!/usr/bin/env bash
# Starts the MobileWSV2 server stand-in on a free local port, then FenviLio from its Android
# launcher activity (through the Android host stand-in) pointed at it. Ends on Enter, or after
# SECONDS (default 20) when standard input is closed. Usage: ./run.sh [SECONDS]
set -euo pipefail
cd "$(dirname "$0")"
source ./cert.sh
dotnet build stubs/MobileWS -v q -nologo >/dev/null
dotnet build examples/FenviLio.Host -v q -nologo >/dev/null
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("localhost", 0)); print(s.getsockname()[1])')
dotnet stubs/MobileWS/bin/Debug/net10.0/MobileWS.dll --urls "https://localhost:$port" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
until (exec 3<>"/dev/tcp/localhost/$port") 2>/dev/null; do sleep 0.2; done
dotnet examples/FenviLio.Host/bin/Debug/net10.0/FenviLio.Host.dll "localhost:$port" "${1:-20}"
