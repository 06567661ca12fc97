#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Program.Tests.csproj -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
out=tests/bin/Release/net48
# The runner is run from the test output folder, so that the program's start-up path holds its
# Language folder as it does beside Program.exe.
cp "$packages/xunit.runner.console/2.9.3/tools/net48/"xunit.* "$out/"
export MONO_IOMAP=all
# The tests' files, and the file dialog's remembered folder, go to a folder of their own: Mono's
# file dialog hangs on close while it draws thumbnails of images in the folder it shows.
scratch=$(mktemp -d)
export TMPDIR=$scratch HOME=$scratch
status=0
xvfb-run -a mono "$out/xunit.console.exe" "$out/Program.Tests.dll" -noshadow -parallel none \
  | tee test-output.txt || status=$?
summary=$(grep -E "Total: [0-9]+" test-output.txt | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
