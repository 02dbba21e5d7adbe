#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs every test under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/ZENDETIA-DR1000_F.Tests/ZENDETIA-DR1000_F.Tests.csproj -nologo -v q
out=tests/ZENDETIA-DR1000_F.Tests/bin/Debug/net48
# The runner sits beside the tests, so that Application.StartupPath is the folder that holds Language/.
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$out/"
runner="$out/xunit.console.exe"
status=0
log="$(mktemp)"
xvfb-run -a mono "$runner" "$out/ZENDETIA-DR1000_F.Tests.dll" -noshadow -parallel none "$@" | tee "$log" || status=$?
# The plain closing line: "N passed, N failed".
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$log" | tail -n 1 |
  while read -r total errors failed skipped; do echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; done
rm -f "$log"
exit $status
