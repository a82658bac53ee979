#!/usr/bin/env bash
# Builds the program and starts it under Mono, on the display in DISPLAY (for a machine with no
# display: xvfb-run -a ./start.sh). Beside it: the stand-in update server on 127.0.0.1:8765 and the
# stand-in AutoUpdate.exe (see stubs/).
set -e
cd "$(dirname "$0")"
dotnet build src/PriteRix.csproj
dotnet build stubs/AutoUpdate/AutoUpdate.csproj
cp stubs/AutoUpdate/bin/Debug/net48/AutoUpdate.exe src/bin/Debug/net48/
python3 -m http.server 8765 --bind 127.0.0.1 --directory stubs/update >/dev/null 2>&1 &
trap 'kill $!' EXIT
cd src/bin/Debug/net48
MONO_IOMAP=all mono PriteRix.exe
