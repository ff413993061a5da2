#!/bin/bash
# Builds the program and its tests, then runs them under Mono on a virtual display.
set -e
cd "$(dirname "$0")/FastLearner.Tests"
dotnet build -nologo -v q
export MONO_IOMAP=all XDG_DATA_HOME="$(mktemp -d)"
xvfb-run -a mono bin/Debug/net48/xunit.console.exe bin/Debug/net48/FastLearner.Tests.dll -noappdomain -parallel none
