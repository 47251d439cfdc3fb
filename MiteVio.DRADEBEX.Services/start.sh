#!/usr/bin/env bash
# Starts the printing monitor (051, 新印刷監視アプリ) with what it needs: PostgreSQL and the SQL Server stand-in
# (stubs/database.sh, 127.0.0.1,${TDS_PORT:-14330}, database syvoria), a build of the program, and a display (xvfb-run when
# none is set). Reports are printed through the Office stand-in (stubs/OfficeInterop: PDFs in
# $OFFICE_STANDIN_PRINT_DIR, default <temp>/OfficeStandIn/PrintOut; LibreOffice needed).
#
#   bash MiteVio.DRADEBEX.Services/start.sh [--certificate]
#     (default)      report mode ([Printer]PrintKind=0): reports, mobile HTML and index pages of the competition
#                    being held (TAIKAIFLG 1), queued in TBL_PRINT_OBSERVER
#     --certificate  finish-certificate mode (PrintKind=1): Word certificates per tablet
#
# The program runs from its output folder (settings, templates and output are relative to it):
# bin/Release/net48/{Settings,Templates,Configurations}; it writes ./Output/{Html,Backup,KtHtml,KtHtmlBackup,
# FinishCertificate}/<no>_<competition>/, the printer status file ./Status/PrintObserver_StatusFile.dat and ./Logs/.
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
ROOT="$(cd "$HERE/.." && pwd)"
KIND=0
if [ "${1:-}" = "--certificate" ]; then KIND=1; fi

bash "$ROOT/stubs/database.sh" start
bash "$ROOT/stubs/pdf-printer.sh"
export MONO_IOMAP=all

dotnet build "$HERE/MiteVio.DRADEBEX.Services.csproj" -c Release -m:2 -nologo -v:q
cd "$HERE/bin/Release/net48"
sed -i "s/^PrintKind=.*/PrintKind=$KIND/" Settings/Print2.ini
sed -i "s/^Server=.*/Server=127.0.0.1,${TDS_PORT:-14330}/" Settings/Main.ini
export FONTCONFIG_FILE="$PWD/fonts/fonts.conf"
if [ -n "${DISPLAY:-}" ]; then
  exec mono MiteVio.DRADEBEX.Services.exe
else
  exec xvfb-run -a mono MiteVio.DRADEBEX.Services.exe
fi
