#!/usr/bin/env bash
# Starts FenviLio from its Android launcher activity (through the Android host stand-in),
# pointed at HOSTNAME (default localhost:5443). Ends on Enter.
set -euo pipefail
cd "$(dirname "$0")"
dotnet run --project examples/FenviLio.Host -- "${1:-localhost:5443}" "${2:-20}"
