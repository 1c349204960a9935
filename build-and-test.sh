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
xml=tests/bin/Debug/net48/TestResults.xml
rm -f "$xml"
run_tests() {
  rc=0
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -noappdomain -xml "$xml" || rc=$?
}
run_tests
# Mono's abort freeing a font (below) came once in CI before the end of the run (in none of six runs here) and took
# xunit's report with it: a run that a signal ended with no report is run once more, and that run's result stands.
if [ "$rc" -ge 128 ] && [ ! -s "$xml" ]; then
  echo "build-and-test.sh: the runner died with $rc before writing its report; running the tests once more"
  run_tests
fi
# Mono now and then aborts after the run, in its finalizer thread freeing a font on a heap damaged outside the
# project's code: such a run stands when xunit's report was written whole first, every test it ran in it, none failed.
if [ "$rc" -ne 0 ] && tail -n 1 "$xml" 2>/dev/null | grep -q '</assemblies>'; then
  a=$(grep -o '<assembly [^>]*>' "$xml")
  total=$(echo "$a" | grep -o ' total="[0-9]*"' | grep -o '[0-9]*')
  if [ "${total:-0}" -gt 0 ] && [ "$(grep -c '<test ' "$xml")" = "$total" ] \
     && echo "$a" | grep -q ' failed="0" .* errors="0"'; then
    echo "build-and-test.sh: the runner ended with $rc after its report; all $total tests in $xml passed"
    rc=0
  fi
fi
exit "$rc"
