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
failed() { pg_lsclusters; $as_root tail -n 20 /var/log/postgresql/*.log; exit 1; }
read -r version name datadir < <(pg_lsclusters -h | awk 'NR==1 {print $1, $2, $6}')
# Ask the server itself: pid files left when a machine stopped may name a live process of a new one.
if pg_isready -q; then :; elif [ $? = 2 ]; then
  $as_root rm -f "$datadir/postmaster.pid" /var/run/postgresql/*.pid /var/run/postgresql/.s.PGSQL.*
  $as_root pg_ctlcluster "$version" "$name" start || failed
fi
for _ in $(seq 30); do pg_isready -q && break; sleep 1; done
$as_root su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\"" || failed
dotnet test Program.sln
