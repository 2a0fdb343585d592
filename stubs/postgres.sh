#!/bin/bash
# Stand-in for the SQL Server that the data source names: starts this machine's PostgreSQL, creates the
# login that src/App.config names and the database MyDatabase when missing, and loads src/MyDatabase.sql.
set -e
cd "$(dirname "$0")/.."
service postgresql start
until pg_isready -q -h localhost; do sleep 1; done
sql() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'browsedialog'")" = 1 ] || sql "CREATE ROLE browsedialog LOGIN PASSWORD 'browsedialog'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'MyDatabase'")" = 1 ] || sql 'CREATE DATABASE "MyDatabase" OWNER browsedialog'
PGPASSWORD=browsedialog psql -q -h localhost -U browsedialog -d MyDatabase -f src/MyDatabase.sql
