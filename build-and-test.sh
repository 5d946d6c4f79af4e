#!/usr/bin/env bash
# Builds the whole solution and runs the xunit tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build AddressSelection.slnx
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: //')
xvfb-run -a mono "${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Debug/net48/Cause.AddressSelection.Tests.dll
