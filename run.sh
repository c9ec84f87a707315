#!/usr/bin/env bash
# V5's commands: `bash run.sh test` runs the tests; `bash run.sh start [SaleorderFrm]` starts V5.
# Both install what is missing (Debian), start MariaDB, load db/schema.sql and build.
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-devel mariadb-server xvfb xauth fonts-wqy-microhei"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb --default-character-set=utf8mb4 < db/schema.sql
dotnet build V5.sln -nologo -v q -clp:ErrorsOnly

# The code joins paths with backslashes.
export MONO_IOMAP=all
case "${1:-}" in
  test)
    xvfb-run -a mono tests/V5.Tests/bin/Debug/net48/V5.Tests.exe
    ;;
  start)
    shift
    cd src/V5/bin/Debug/net48
    if [ -n "${DISPLAY:-}" ]; then
      mono V5.exe "$@"
    else
      xvfb-run -a mono V5.exe "$@"
    fi
    ;;
  *)
    echo "usage: bash run.sh test | bash run.sh start [SaleorderFrm]" >&2
    exit 2
    ;;
esac
