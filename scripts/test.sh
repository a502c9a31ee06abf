#!/usr/bin/env bash
# Builds MT2102 and runs its tests (xunit console runner under Mono, on Xvfb when there is no display),
# after scripts/setup.sh has installed and started what they need.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build MT2102.sln -nologo -v q
bin=tests/MT2102.Tests/bin/Debug/net48
# the runner is copied beside the tests so that the program's start folder is theirs (its settings are there)
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$bin/"
export LANG=ja_JP.UTF-8
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb' EXIT
  export DISPLAY=:97
  sleep 1
fi
cd "$bin"
set +e
mono xunit.console.exe MT2102.Tests.dll -parallel none "$@" | tee /tmp/MT2102_test.log
rc=${PIPESTATUS[0]}
set -e
# xunit's summary as a plain closing line
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/MT2102_test.log |
  while read -r total errors failed skipped; do
    echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
  done
exit "$rc"
