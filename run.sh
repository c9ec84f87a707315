#!/usr/bin/env bash
# V5's commands: `bash run.sh test` runs the tests; `bash run.sh start [SaleorderFrm]` starts V5.
# Both install what is missing (Debian), start MariaDB, load db/schema.sql and build.
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-devel mariadb-server xvfb fonts-wqy-microhei"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb --default-character-set=utf8mb4 < db/schema.sql
dotnet build V5.sln -nologo -v q -clp:ErrorsOnly

# A display of the run's own: Xvfb picks a free number and writes it to fd 3 once it is ready;
# its log is shown when it doesn't come up.
display() {
  xdir=$(mktemp -d)
  Xvfb -displayfd 3 -nolisten tcp -ac -screen 0 1280x1024x24 3>"$xdir/display" >"$xdir/log" 2>&1 &
  xvfb=$!
  trap 'kill $xvfb 2>/dev/null; rm -rf "$xdir"' EXIT
  for _ in $(seq 200); do
    [ -s "$xdir/display" ] || ! kill -0 $xvfb 2>/dev/null && break
    sleep 0.1
  done
  if [ ! -s "$xdir/display" ]; then
    echo "Xvfb did not start:" >&2
    cat "$xdir/log" >&2
    exit 1
  fi
  export DISPLAY=":$(cat "$xdir/display")"
}

# The code joins paths with backslashes.
export MONO_IOMAP=all
case "${1:-}" in
  test)
    display
    mono tests/V5.Tests/bin/Debug/net48/V5.Tests.exe
    ;;
  start)
    shift
    [ -n "${DISPLAY:-}" ] || display
    cd src/V5/bin/Debug/net48
    mono V5.exe "$@"
    ;;
  *)
    echo "usage: bash run.sh test | bash run.sh start [SaleorderFrm]" >&2
    exit 2
    ;;
esac
