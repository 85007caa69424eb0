#!/usr/bin/env bash
# Builds everything and runs all tests on Mono (needs an X display: see README).
set -e
cd "$(dirname "$0")"
dotnet build tests/SurfaceForm.Tests -c Release -nologo -v q
export MONO_IOMAP=all
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/SurfaceForm.Tests/bin/Release/net48/SurfaceForm.Tests.dll -parallel none -noshadow
