#!/usr/bin/env bash
# Database for tests and local runs: PostgreSQL (Debian's postgresql) plus the SQL Server stand-in
# (stubs/TdsStandIn) that speaks TDS on 127.0.0.1 and hands every statement to PostgreSQL.
#
#   stubs/database.sh start [--fresh]   install/start PostgreSQL, create role+database syvoria
#                                       (--fresh: drop and recreate it), build and start the stand-in
#                                       on 127.0.0.1:${TDS_PORT:-14330} with the schema file loaded
#   stubs/database.sh stop              stop the stand-in (and the PostgreSQL cluster if this script
#                                       started it)
#   stubs/database.sh status
#
# Connection string for System.Data.SqlClient:
#   Server=127.0.0.1,14330;Database=SYVORIA;User ID=sa;Password=x
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/.." && pwd)"
PORT="${TDS_PORT:-14330}"
PGPORT="${PGPORT:-5432}"
DB="${STANDIN_DATABASE:-syvoria}"
PGPASS=syvoria
STATE="${DATABASE_STATE_DIR:-${TMPDIR:-/tmp}/syvoria-database-$PORT}"
PROJ="$HERE/TdsStandIn/TdsStandIn.csproj"
OUT="$HERE/TdsStandIn/bin/Release/net10.0"
DLL="$OUT/TdsStandIn.dll"
SCHEMA="${SCHEMA_FILE:-$ROOT/MiteVio.DRADEBEX.CoreGadgets.DataAccess/Schema/DRADEBEX.sql}"

log() { echo "database.sh: $*" >&2; }

# The program's stored procedures are PostgreSQL functions beside the schema (*_procedures.sql),
# loaded after the schema; each file drops and creates its own functions.
load_procedures() {
  local f
  for f in "$(dirname "$SCHEMA")"/*_procedures.sql; do
    [ -f "$f" ] || continue
    PGPASSWORD="$PGPASS" psql -h 127.0.0.1 -p "$PGPORT" -U "$DB" -d "$DB" -X -q -v ON_ERROR_STOP=1 \
      -c "SET client_min_messages = warning" -f "$f" >&2
  done
}

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

as_postgres() {
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -n -u postgres "$@"; fi
}

psql_admin() { as_postgres psql -p "$PGPORT" -X -q -v ON_ERROR_STOP=1 "$@"; }

start_pg() {
  if ! command -v pg_ctlcluster >/dev/null 2>&1; then
    log "installing postgresql"
    if [ "$(id -u)" = 0 ]; then
      DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql >&2
    else
      sudo -n env DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql >&2
    fi
  fi
  local ver
  ver="$(pg_lsclusters -h | awk -v p="$PGPORT" '$3==p {print $1" "$2; exit}')"
  if [ -z "$ver" ]; then
    local v; v="$(ls /usr/lib/postgresql | sort -V | tail -1)"
    log "creating cluster $v main"
    if [ "$(id -u)" = 0 ]; then pg_createcluster -p "$PGPORT" "$v" main >&2; else sudo -n pg_createcluster -p "$PGPORT" "$v" main >&2; fi
    ver="$v main"
  fi
  set -- $ver
  if ! pg_lsclusters -h | awk -v v="$1" -v c="$2" '$1==v && $2==c {print $4}' | grep -q online; then
    log "starting PostgreSQL cluster $1/$2"
    if [ "$(id -u)" = 0 ]; then pg_ctlcluster "$1" "$2" start; else sudo -n pg_ctlcluster "$1" "$2" start; fi
    echo "$1 $2" > "$STATE/pg-cluster"
  fi
  for _ in $(seq 1 60); do
    as_postgres pg_isready -q -p "$PGPORT" && break
    sleep 0.5
  done
}

create_db() {
  local fresh="$1"
  if [ "$fresh" = 1 ]; then
    log "dropping database $DB"
    psql_admin -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)"
  fi
  psql_admin <<SQL
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '$DB') THEN
    CREATE ROLE $DB LOGIN PASSWORD '$PGPASS';
  END IF;
  -- superuser: compat.sql creates implicit casts on built-in types (local cluster on 127.0.0.1 only)
  ALTER ROLE $DB SUPERUSER;
END \$\$;
SQL
  if ! psql_admin -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'" | grep -q 1; then
    log "creating database $DB"
    psql_admin -c "CREATE DATABASE $DB OWNER $DB ENCODING 'UTF8' TEMPLATE template0"
  fi
}

build_standin() {
  local newest
  newest="$(find "$HERE/TdsStandIn" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' -o -name '*.sql' \) -newer "$DLL" 2>/dev/null | head -1 || true)"
  if [ ! -f "$DLL" ] || [ -n "$newest" ]; then
    log "building the stand-in"
    dotnet build "$PROJ" -c Release -m:2 -nologo -v:q >&2
  fi
}

stop_standin() {
  if [ -f "$STATE/standin.pid" ]; then
    local pid; pid="$(cat "$STATE/standin.pid")"
    if kill -0 "$pid" 2>/dev/null; then
      kill "$pid" 2>/dev/null || true
      for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
      kill -9 "$pid" 2>/dev/null || true
    fi
    rm -f "$STATE/standin.pid"
  fi
}

start() {
  local fresh=0
  for a in "$@"; do [ "$a" = --fresh ] && fresh=1; done
  mkdir -p "$STATE"
  start_pg
  if [ "$fresh" = 1 ]; then stop_standin; fi
  create_db "$fresh"
  if [ -f "$STATE/standin.pid" ] && kill -0 "$(cat "$STATE/standin.pid")" 2>/dev/null && port_open "$PORT"; then
    log "stand-in already running (pid $(cat "$STATE/standin.pid")) on 127.0.0.1:$PORT"
    return 0
  fi
  stop_standin
  if port_open "$PORT"; then
    log "port $PORT is taken by another process"; exit 1
  fi
  build_standin
  local args=(--port "$PORT" --pg "Host=127.0.0.1;Port=$PGPORT;Username=$DB;Password=$PGPASS;Database=$DB")
  if [ -f "$SCHEMA" ]; then args+=(--schema "$SCHEMA"); else log "no schema file at $SCHEMA"; fi
  log "starting the stand-in on 127.0.0.1:$PORT (log $STATE/standin.log)"
  nohup dotnet "$DLL" "${args[@]}" > "$STATE/standin.log" 2>&1 < /dev/null &
  echo $! > "$STATE/standin.pid"
  for _ in $(seq 1 240); do
    if port_open "$PORT"; then log "stand-in ready"; load_procedures; return 0; fi
    if ! kill -0 "$(cat "$STATE/standin.pid")" 2>/dev/null; then
      log "stand-in exited:"; tail -30 "$STATE/standin.log" >&2; rm -f "$STATE/standin.pid"; exit 1
    fi
    sleep 0.5
  done
  log "stand-in did not open port $PORT"; tail -30 "$STATE/standin.log" >&2; exit 1
}

stop() {
  stop_standin
  if [ -f "$STATE/pg-cluster" ]; then
    set -- $(cat "$STATE/pg-cluster")
    log "stopping PostgreSQL cluster $1/$2"
    if [ "$(id -u)" = 0 ]; then pg_ctlcluster "$1" "$2" stop || true; else sudo -n pg_ctlcluster "$1" "$2" stop || true; fi
    rm -f "$STATE/pg-cluster"
  fi
}

status() {
  pg_lsclusters 2>/dev/null || true
  if [ -f "$STATE/standin.pid" ] && kill -0 "$(cat "$STATE/standin.pid")" 2>/dev/null; then
    echo "stand-in running, pid $(cat "$STATE/standin.pid"), port $PORT"
  else
    echo "stand-in not running"
  fi
}

case "${1:-}" in
  start) shift; start "$@" ;;
  stop) stop ;;
  status) status ;;
  *) echo "usage: $0 start [--fresh] | stop | status" >&2; exit 2 ;;
esac
