#!/bin/bash
# Starts BralaLio for the account given (default admin), with the sample data on first start.
source "$(dirname "$0")/stubs/up.sh"
su postgres -c "psql -tAc \"select 1 from pg_database where datname='bralalio'\"" | grep -q 1 ||
  stand_in init bralalio db/schema.sql db/data.sql
LANG=en_US.UTF-8 exec mono src/bin/Debug/net48/BralaLio.exe "${1:-admin}"
