#!/bin/bash
# Starts SYSMANAGEWS: brings up the local PostgreSQL (schema and seed on first use), builds, runs start/.
set -e
cd "$(dirname "$0")/.."
bash db/pg.sh /tmp/sysmanagews-pg 54329 emr seed
dotnet build start/start.csproj -v q -nologo -o out/start
MONO_IOMAP=all exec mono out/start/start.exe
