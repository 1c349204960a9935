#!/usr/bin/env bash
# Builds every part in rw5.sln and runs the xunit tests under mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build rw5.sln -nologo -v q
export MONO_IOMAP=all
# Mono's JIT aborts on by-value structs of 10 KB and more (the repair order is 43 KB): run in its interpreter.
export MONO_ENV_OPTIONS=--interpreter
# Under the interpreter Mono 6.8's minor collections now and then leave a big form's field pointing at a freed young
# object, and a later collection aborts on it: collect the whole heap each time instead.
export MONO_GC_DEBUG=disable-minor
# The code writes and reads its dates and money in the US culture.
export LANG=en_US.UTF-8
# Mono keeps the user settings (list sorts, column widths) in one user.config under XDG_DATA_HOME for every run of the
# runner: another run saving it at the same moment left it half written, and a save here threw (a part list's close
# then stopped before showing the order again). The suite keeps its own, empty at the start as at a first start.
export XDG_DATA_HOME="$(mktemp -d)"
trap 'rm -rf "$XDG_DATA_HOME"' EXIT
xvfb-run -a -s "-screen 0 1280x1024x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -noappdomain
