#!/usr/bin/env bash
# Starts the record-application CSV tool (076, 記録公認申請用CSVデータ作成ソフト) with what it needs:
# the SQL Server stand-in (stubs/database.sh start), the sample competition 7601
# (SampleData/sample-competition.sql, loaded straight into the stand-in's PostgreSQL database),
# a build of the part, and Mono on the display ($DISPLAY, or a virtual one through xvfb-run).
# The tool reads its server, user, password, database and competition number from
# bin/Debug/net48/記録公認申請用CSVデータ作成ソフト.exe.config (App.config).
#   bash 記録公認申請用CSVデータ作成ソフト/run.sh            start with the sample competition loaded
#   SAMPLE=0 bash 記録公認申請用CSVデータ作成ソフト/run.sh   start without (re)loading it
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/.." && pwd)"

bash "$ROOT/stubs/database.sh" start

if [ "${SAMPLE:-1}" != 0 ]; then
  PGPASSWORD=syvoria psql -h 127.0.0.1 -p "${PGPORT:-5432}" -U "${STANDIN_DATABASE:-syvoria}" -d "${STANDIN_DATABASE:-syvoria}" -X -q -v ON_ERROR_STOP=1 \
    -f "$HERE/SampleData/sample-competition.sql"
fi

dotnet build "$HERE/記録公認申請用CSVデータ作成ソフト.csproj" -m:2 -nologo -v:q

EXE="$HERE/bin/Debug/net48/記録公認申請用CSVデータ作成ソフト.exe"
if [ -n "${DISPLAY:-}" ]; then
  exec env MONO_IOMAP=all mono "$EXE"
else
  exec xvfb-run -a env MONO_IOMAP=all mono "$EXE"
fi
