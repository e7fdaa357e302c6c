#!/usr/bin/env bash
# Start the program: database, the reporting-platform stand-in, then the main window.
set -euo pipefail
cd "$(dirname "$0")"
bash 008_jalmeBexEhrInfectionDiseasesSvc/db/setup.sh
[ -f 009_jalmeBexClient/bin/Release/net48/jalmeBex.exe ] || dotnet build Program.sln -c Release -nologo -v q
mono stubs/Platform/bin/Release/net48/Platform.exe 18930 platform-reports.txt > platform.log 2>&1 &
platform=$!
trap 'kill $platform 2>/dev/null || true' EXIT
cd 009_jalmeBexClient/bin/Release/net48
if [ -n "${DISPLAY:-}" ]; then MONO_IOMAP=all mono jalmeBex.exe; else MONO_IOMAP=all xvfb-run -a mono jalmeBex.exe; fi
