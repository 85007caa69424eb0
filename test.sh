#!/usr/bin/env bash
# Builds everything and runs all tests on Mono (needs an X display: see README).
set -e
cd "$(dirname "$0")"
dotnet build stubs/SurfaceHost -c Release -nologo -v q
dotnet build tests/SurfaceForm.Tests -c Release -nologo -v q
out=tests/SurfaceForm.Tests/bin/Release/net48
# The runner is run from the test output folder, so the module finds its Config folder there.
cp -r "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/." "$out/"
export MONO_IOMAP=all
mono "$out/xunit.console.exe" "$out/SurfaceForm.Tests.dll" -parallel none -noshadow
