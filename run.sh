#!/usr/bin/env bash
# Builds and starts the device stand-ins (the unit, an ONVIF camera) on 127.0.0.1, then the program.
# Under a desktop the program opens on it; elsewhere it runs under xvfb-run.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
for p in src/ICV_400 stubs/unit stubs/onvif; do [ -d "$p" ] && dotnet build "$p" -nologo -v q; done
mono stubs/unit/bin/Debug/net48/UnitStub.exe & pids=$!
if [ -f stubs/onvif/bin/Debug/net48/OnvifCameraStub.exe ]; then
  mono stubs/onvif/bin/Debug/net48/OnvifCameraStub.exe & pids="$pids $!"
fi
trap 'kill $pids 2>/dev/null' EXIT
mkdir -p run && cd run
if [ -n "${DISPLAY:-}" ]; then mono ../src/ICV_400/bin/Debug/net48/ICV_400.exe "$@"
else xvfb-run -a mono ../src/ICV_400/bin/Debug/net48/ICV_400.exe "$@"; fi
