#!/usr/bin/env bash
# Builds the program and starts it under Mono (inside Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/ZENDETIA-DR1000_F.csproj -nologo -v q
exe=src/bin/Debug/net48/ZENDETIA-DR1000_F.exe
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$exe" "$@"
fi
exec mono "$exe" "$@"
