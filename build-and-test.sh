#!/usr/bin/env bash
# Builds every part in rw5.sln and runs the xunit tests under mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build rw5.sln -nologo -v q
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none
