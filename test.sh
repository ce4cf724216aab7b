#!/usr/bin/env bash
# Installs what this machine lacks (Mono, Windows Forms for Mono, Xvfb), builds everything and
# runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
fi
dotnet build Saturn32A.sln -c Release
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a -s "-screen 0 1366x768x24" mono "$runner" \
    002_ServiceSolaris/Tests/bin/Release/net48/ServiceSolaris.Tests.dll \
    001_Saturn32AHelpV1/Tests/bin/Release/net48/Saturn32A_HelpV1.Tests.dll
