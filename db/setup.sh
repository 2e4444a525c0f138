#!/bin/bash
# Prepares the local PostgreSQL 15 that stands in for the program's SQL web service.
# Run as root; safe to run again: starts the cluster, creates role miriza and databases mis1
# and eprocurement when missing, and loads compat + schema + seed only into a database that
# does not have them yet. With --fresh, both databases are made anew first.
set -euo pipefail
cd "$(dirname "$0")"
psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }

if ! pg_lsclusters -h | awk '$1==15 && $2=="main"' | grep -q online; then
  pg_ctlcluster 15 main start
fi
for i in $(seq 30); do su postgres -c "pg_isready -q" && break; sleep 1; done

if [ "$(psql_pg "-c \"select 1 from pg_roles where rolname='miriza'\"")" != 1 ]; then
  psql_pg "-c \"create role miriza login password 'miriza'\""
fi
if [ "${1:-}" = --fresh ]; then # the tests start from the schema and seed alone
  for db in mis1 eprocurement; do su postgres -c "dropdb --if-exists --force $db"; done
fi
for db in mis1 eprocurement; do
  if [ "$(psql_pg "-c \"select 1 from pg_database where datname='$db'\"")" != 1 ]; then
    su postgres -c "createdb -O miriza -E UTF8 -T template0 $db"
  fi
done

load() { # database, files...
  local db=$1; shift
  cat "$@" | su postgres -c "psql -v ON_ERROR_STOP=1 -q --single-transaction -d $db" >/dev/null
}
if [ "$(psql_pg "-d mis1 -c \"select to_regclass('mis.gf_operator') is not null\"")" != t ]; then
  load mis1 compat.sql schema.sql seed.sql
  psql_pg "-d mis1 -c \"alter schema mis owner to miriza; grant all on all tables in schema mis to miriza; grant all on all sequences in schema mis to miriza\""
  echo "mis1 loaded"
fi
if [ "$(psql_pg "-d eprocurement -c \"select to_regclass('public.runno') is not null\"")" != t ]; then
  load eprocurement compat.sql schema_eprocurement.sql
  psql_pg "-d eprocurement -c \"grant all on all tables in schema public to miriza\""
  echo "eprocurement loaded"
fi
