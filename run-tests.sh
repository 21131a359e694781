#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Xvfb and ends with "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q || exit 1
rm -f results.xml
PKG=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
# A native crash in the drawing library then ends the run at once instead of hanging in Mono's crash dump.
MONO_DEBUG=no-gdb-backtrace xvfb-run -a mono "$PKG/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -xml results.xml
rc=$?
awk 'match($0,/<assembly [^>]*>/){a=substr($0,RSTART,RLENGTH);
  match(a,/ passed="[0-9]+"/); p+=substr(a,RSTART+9,RLENGTH-10);
  match(a,/ failed="[0-9]+"/); f+=substr(a,RSTART+9,RLENGTH-10);
  match(a,/ errors="[0-9]+"/); e+=substr(a,RSTART+9,RLENGTH-10)}
  END{printf "%d passed, %d failed\n", p, f+e}' results.xml 2>/dev/null || echo "0 passed, 1 failed"
exit $rc
