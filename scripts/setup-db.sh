#!/usr/bin/env bash
# Starts PostgreSQL on this machine and makes the srsremote database with the model's schema.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1, $2}')
[ -n "$cluster" ] || { pg_createcluster 15 main; cluster="15 main"; }
pg_ctlcluster $cluster start 2>/dev/null || true
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
as_postgres "-tc \"SELECT 1 FROM pg_roles WHERE rolname = 'srs'\"" | grep -q 1 \
  || as_postgres "-c \"CREATE ROLE srs LOGIN PASSWORD 'srs'\""
as_postgres "-tc \"SELECT 1 FROM pg_database WHERE datname = 'srsremote'\"" | grep -q 1 \
  || as_postgres "-c \"CREATE DATABASE srsremote OWNER srs\""
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=srs psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U srs -d srsremote -f "$here/BaseSRSBase/BaseSRSModel1.sql"
