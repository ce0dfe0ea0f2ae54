#!/usr/bin/env bash
# The README's test command: installs Debian's postgresql when it is missing, starts it, gives the
# user postgres the password that the tests use (see PROGRAM_PG in the README), runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
as_root=""; [ "$(id -u)" = 0 ] || as_root=sudo
if ! command -v pg_ctlcluster >/dev/null; then
  $as_root apt-get update
  $as_root env DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1, $2}')
pg_ctlcluster $cluster status >/dev/null || $as_root pg_ctlcluster $cluster start
$as_root su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
dotnet test Program.sln
