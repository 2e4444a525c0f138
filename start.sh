#!/usr/bin/env bash
# Starts the program: PostgreSQL with db/ loaded, a build if there is none, then the login window.
set -euo pipefail
cd "$(dirname "$0")"
bash db/setup.sh
[ -f src/bin/Debug/net48/MiriZa.exe ] || dotnet build src/MiriZa.csproj -nologo -v q
FONTCONFIG_FILE=$PWD/src/fonts.conf MONO_IOMAP=all exec mono src/bin/Debug/net48/MiriZa.exe
