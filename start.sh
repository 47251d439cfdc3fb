#!/usr/bin/env bash
# Starts one of the programs with what it needs (build, the database stand-in, Mono; a virtual
# display when none is set):  bash start.sh [masterhost]
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
prog="${1:-masterhost}"
dotnet build DRADEBEX.sln -v q -nologo >&2
bash stubs/database.sh start
bash stubs/pdf-printer.sh
case "$prog" in
  masterhost) dir=MiteVio.DRADEBEX.MasterHost/bin/Debug/net48; exe=MiteVio.DRADEBEX.MasterHost.exe ;;
  *) echo "start.sh: unknown program $prog" >&2; exit 2 ;;
esac
cd "$dir"
export FONTCONFIG_FILE="$PWD/fonts/fonts.conf"
# the serial boards' stand-ins are pseudo-terminals (stubs/Devices/README.md)
export LD_PRELOAD="$PWD/libpty_modemlines.so"
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
exec mono "$exe"
