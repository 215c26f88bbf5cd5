#!/bin/bash
# Builds everything and runs the tests on a new, empty database (bralalio_test).
source "$(dirname "$0")/stubs/up.sh"
stand_in init bralalio_test db/schema.sql
set -o pipefail
LANG=en_US.UTF-8 xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/BralaLio.Tests 2>&1 | tee /tmp/bralalio-test.log
status=$?
sed -nE 's/.*Failed: +([0-9]+), Passed: +([0-9]+).*/\2 passed, \1 failed/p' /tmp/bralalio-test.log | tail -1
exit $status
