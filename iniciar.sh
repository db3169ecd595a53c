#!/bin/bash
# Starts the service TimeUpload under mono-service, which here stands in for the Windows Service
# Control Manager; builds it first. Settings: ini.ini beside the exe; log: Logs/ beside the exe.
# Pause: kill -USR1 $(cat /tmp/timeupload.lock); continue: kill -USR2 ...; stop: kill ...
set -e
cd "$(dirname "$0")"
dotnet build 002_TimeUpload/TimeUpload.csproj -v q -nologo >/dev/null
export MONO_IOMAP=all PATH="$PWD/stubs:$PATH"
if [ -z "$DISPLAY" ]; then
    # The settings form needs a display: Xvfb stands in for one when the caller has none.
    Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &
    export DISPLAY=:99
fi
mono-service -d:"$PWD/002_TimeUpload/bin/Debug/net48" -l:${LOCKFILE:-/tmp/timeupload.lock} TimeUpload.exe
