#!/bin/bash
# Builds everything and runs the tests (run as root: it starts the NAS stand-in).
# Starts first what they need: the NAS stand-in (stubs/sftp-server.sh), stubs/ on PATH for
# notepad.exe, MONO_IOMAP=all for the code's "\\" paths, and Xvfb when there is no DISPLAY.
set -e
cd "$(dirname "$0")/.."
export NAS_B=$(bash stubs/sftp-server.sh)
export MONO_IOMAP=all PATH="$PWD/stubs:$PATH"
if [ -z "$DISPLAY" ]; then
    Xvfb :98 -screen 0 1024x768x24 >/dev/null 2>&1 &
    xvfb=$!
    trap 'kill $xvfb' EXIT
    export DISPLAY=:98
fi
dotnet build TimeUpload.sln -nologo -v q
set +e
dotnet test Tests/Tests.csproj --no-build -nologo 2>&1 | tee /tmp/timeupload-testes.log
rc=${PIPESTATUS[0]}
# The closing line in the form CI reads: "N passed, N failed".
grep -E '^(Passed!|Failed!)' /tmp/timeupload-testes.log | sed -E 's/.*Failed: +([0-9]+), Passed: +([0-9]+).*/\2 passed, \1 failed/'
exit $rc
