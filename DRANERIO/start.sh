#!/usr/bin/env bash
# Starts DRANERIO (077, the program that writes the JSON files for the smartphone pages) with what it
# needs: PostgreSQL and the SQL Server stand-in (stubs/database.sh, 127.0.0.1,${TDS_PORT:-14330}, database
# ${STANDIN_DATABASE:-syvoria}),
# the program's stored procedures (075 Schema/DRANERIO_procedures.sql, PostgreSQL functions that
# database.sh loads), a build of the program, and a display (xvfb-run when none is set).
#
#   bash DRANERIO/start.sh [--sample]
#     --sample  also loads the sample competition 7601 (記録公認申請用CSVデータ作成ソフト/SampleData/sample-competition.sql, being held,
#               with results) into that database
#
# The program runs from its output folder (its settings, templates and output are relative to it):
# bin/Release/net48/{OptionSetting,DraneRioSetting,Syvoria,BaseHtml,OutputHtmlBase}; it writes
# ./OutputHtml/syvoria/shtml/**.json and ./Log/.
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/.." && pwd)"
PGPORT="${PGPORT:-5432}"
DB="${STANDIN_DATABASE:-syvoria}"

bash "$ROOT/stubs/database.sh" start
export PGPASSWORD=syvoria
if [ "${1:-}" = "--sample" ]; then
  psql -h 127.0.0.1 -p "$PGPORT" -U "$DB" -d "$DB" -X -q -v ON_ERROR_STOP=1 -c "SET search_path = dbo, public" \
       -f "$ROOT/記録公認申請用CSVデータ作成ソフト/SampleData/sample-competition.sql"
fi

dotnet build "$HERE/DRANERIO.csproj" -c Release -m:2 -nologo -v:q
cd "$HERE/bin/Release/net48"
sed -i "s/^SyvoriaDatabaseIpAddress=.*/SyvoriaDatabaseIpAddress=127.0.0.1,${TDS_PORT:-14330}/" DraneRioSetting/SYVORIA_HTML_SETTING.ini
if [ -n "${DISPLAY:-}" ]; then
  MONO_IOMAP=all exec mono DRANERIO.exe
else
  MONO_IOMAP=all exec xvfb-run -a mono DRANERIO.exe
fi
