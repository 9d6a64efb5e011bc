#!/usr/bin/env bash
# Starts the stand-in servers (stubs/SetupSvcStub: the site's SQL Server and the maker's SetupSvc
# services), then the program; the stand-in ends with the program.
set -euo pipefail
cd "$(dirname "$0")/.."
grep -q "devout.setupservice.example" /etc/hosts \
    || echo "127.0.0.1 devout.setupservice.example patch.setupservice.example" >> /etc/hosts
dotnet build stubs/SetupSvcStub/SetupSvcStub.csproj
dotnet build src/GenuineSetupTools.csproj
mono stubs/SetupSvcStub/bin/Debug/net48/SetupSvcStub.exe &
trap 'kill $!' EXIT
export MONO_IOMAP=all COMPUTERNAME="${COMPUTERNAME:-$(hostname)}"
mono src/bin/Debug/net48/GenuineSetupTools.exe
