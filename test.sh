#!/usr/bin/env bash
# Installs what is missing, builds every program and runs the tests; ends with "N passed, N failed".
set -u
cd "$(dirname "$0")"
bash install.sh || exit 1
export ISC_USER=${ISC_USER:-SYSDBA} ISC_PASSWORD=${ISC_PASSWORD:-masterkey}
bash BiblData/setup.sh --recreate || exit 1
dotnet build Demos.sln -v q -nologo || exit 1
export MONO_IOMAP=all LANG=ru_RU.UTF-8 DOTNET_CLI_UI_LANGUAGE=en VSLANG=1033
xvfb-run -a -s "-screen 0 1024x768x24" dotnet test tests/Tests.csproj --no-build -nologo 2>&1 | tee /tmp/test-output.txt
rc=${PIPESTATUS[0]}
line=$(grep -E '^(Passed|Failed)!' /tmp/test-output.txt | tail -n 1)
passed=$(echo "$line" | sed -n 's/.*Passed: *\([0-9]*\).*/\1/p')
failed=$(echo "$line" | sed -n 's/.*Failed: *\([0-9]*\).*/\1/p')
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$rc" = 0 ] && [ -n "$line" ] && [ "${failed:-1}" = 0 ]
