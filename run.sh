#!/usr/bin/env bash
# Starts the stand-in server, then ValbeRex.exe (under xvfb-run when there is no display); stops the server when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build ValbeRex.sln -v q -nologo
url=$(sed -n 's/.*key="Servidor" value="\([^"]*\)".*/\1/p' src/App.config)
mono stubs/Servidor/bin/Debug/net48/Servidor.exe "$url" &
servidor=$!
trap 'kill $servidor 2>/dev/null' EXIT
sleep 2
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a mono src/bin/Debug/net48/ValbeRex.exe
else
  mono src/bin/Debug/net48/ValbeRex.exe
fi
