#!/usr/bin/env bash
# Builds FenviLio with its stand-ins and runs the tests (they start the server stand-in
# themselves, each on a free local port).
set -euo pipefail
cd "$(dirname "$0")"
source ./cert.sh
dotnet test FenviLio.sln
