#!/usr/bin/env bash
# Builds every part and runs the tests under Mono on a virtual display (needs the MariaDB stand-in: stubs/sqlserver/setup.sh).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build logSystem.slnx -v q -nologo
cd tests/logSystem.Tests/bin/Debug
MONO_IOMAP=all LANG=zh_CN.UTF-8 xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe logSystem.Tests.dll -parallel none -noshadow "$@" | tee xunit.out
awk '/Total: /{gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1) }
  print t - f - e " passed, " f + e " failed"}' xunit.out
