#!/usr/bin/env bash
# Starts dBidding as a user would here: builds what changed, starts the web stand-in on
# 127.0.0.1 (port DBIDDING_PORT, notices from DBIDDING_NOTICES), runs the program under mono
# with http_proxy pointing at it and stubs/ on PATH, and ends the stand-in when the program exits.
# Without a DISPLAY it starts Xvfb itself.
set -e
cd "$(dirname "$0")"
dotnet build dBidding.slnx --nologo -v q
port=${DBIDDING_PORT:-8118}
mono stubs/WebStandIn/bin/Debug/net48/WebStandIn.exe "$port" "${DBIDDING_NOTICES:-stubs/notices.txt}" &
pids=$!
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1280x1024x24 &
    pids="$pids $!"
    export DISPLAY=:97
fi
trap 'kill $pids 2>/dev/null' EXIT
sleep 2
http_proxy=http://127.0.0.1:$port PATH="$PWD/stubs:$PATH" mono src/bin/Debug/net48/dBidding.exe
