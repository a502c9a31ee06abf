#!/usr/bin/env bash
# Starts MT2102 against PostgreSQL loaded with the sample data from stubs/ (on Xvfb :99 when there is no display).
# Arguments go to the program: 1 日次, 2 週, 3 月次, 4 ４半期, 5 年次, 6 or none 期間指定.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh sample
dotnet build src/MT2102/MT2102.csproj -nologo -v q
export LANG=ja_JP.UTF-8
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
  echo "MT2102 is on display :99 (Xvfb)"
fi
cd src/MT2102/bin/Debug/net48
exec mono MT2102.exe "$@"
