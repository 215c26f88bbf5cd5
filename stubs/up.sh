#!/bin/bash
# Sourced by start.sh and test.sh: builds the program and starts what it needs from stubs/ when
# it is not running: PostgreSQL (the machine's Debian cluster) and the SQL Server stand-in.
# Afterwards `stand_in init <database> <file.sql>...` makes a new database from SQL Server scripts.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")/.."

PGVER=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$PGVER main .* online" || pg_ctlcluster "$PGVER" main start
until pg_isready -q -h 127.0.0.1; do sleep 1; done
su postgres -c "psql -tAc \"select 1 from pg_roles where rolname='bralalio'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"create role bralalio login superuser password 'bralalio'\""

dotnet build -v q -nologo stubs/SqlServer/SqlServer.csproj
dotnet build -v q -nologo src/BralaLio.csproj
stand_in() { dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$@"; }
if ! (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null; then
  nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll serve > /tmp/bralalio-sqlserver.log 2>&1 &
  until (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null; do sleep 1; done
fi
