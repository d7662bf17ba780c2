#!/usr/bin/env bash
# Builds FenviLio with its stand-ins and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet test FenviLio.sln
