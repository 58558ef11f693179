#!/usr/bin/env bash
# Installs PostgreSQL if missing, starts it, creates the afprivado role and database of
# src/connections.json and loads src/schema.sql (tables and sample rows) into it while it has no
# tables, so that saved rows stay. Run as root.
set -euo pipefail
cd "$(dirname "$0")/.."
if [ ! -d /usr/lib/postgresql ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'afprivado'")" = 1 ] || as_postgres "CREATE ROLE afprivado LOGIN PASSWORD 'afprivado'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'afprivado'")" = 1 ] || as_postgres "CREATE DATABASE afprivado OWNER afprivado"
export PGPASSWORD=afprivado
[ "$(psql -h localhost -U afprivado -d afprivado -qtAc "SELECT count(*) FROM pg_tables WHERE schemaname = 'public'")" != 0 ] || psql -h localhost -U afprivado -d afprivado -v ON_ERROR_STOP=1 -q -f src/schema.sql
