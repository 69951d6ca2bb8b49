#!/usr/bin/env bash
# Installs what the program needs on a fresh Debian machine (run as root), starts PostgreSQL,
# creates the database and its login, and loads the Access stand-ins and the schema. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
apt-get update -q
apt-get install -y -q mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil \
    xvfb xauth unixodbc odbc-postgresql postgresql
read -r version cluster _ < <(pg_lsclusters -h | head -n 1)
pg_ctlcluster "$version" "$cluster" status > /dev/null || pg_ctlcluster "$version" "$cluster" start
sql() { su postgres -c "psql -tAc \"$1\""; }
[ "$(sql "select 1 from pg_roles where rolname = 'bloodbank'")" = 1 ] || sql "create role bloodbank login password 'bloodbank'"
[ "$(sql "select 1 from pg_database where datname = 'bloodbank'")" = 1 ] || sql "create database bloodbank owner bloodbank"
PGPASSWORD=bloodbank PGOPTIONS="-c client_min_messages=warning" psql -q -h localhost -U bloodbank -d bloodbank -v ON_ERROR_STOP=1 \
    -f stubs/AccessFunctions.sql -f db/schema.sql > /dev/null
