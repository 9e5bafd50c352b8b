#!/usr/bin/env bash
# The project's two commands (see README.md):
#   bash run.sh test   builds everything and runs the tests under Xvfb on the private MariaDB
#   bash run.sh start  starts MariaDB, the web shop stand-in and the example program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash stubs/SqlServer/mariadb-up.sh

case "${1:-}" in
  test)
    xvfb-run -a dotnet test tests/TelviVan.Tests.csproj --blame-hang-timeout 5m
    ;;
  start)
    dotnet build example/Example.csproj -v q -nologo
    dotnet build stubs/WebShop/WebShop.csproj -v q -nologo
    mono stubs/WebShop/bin/Debug/net48/WebShopStandIn.exe --port 8765 --user shop --password secret --data stubs/WebShop/orders.json &
    shop=$!
    trap 'kill $shop' EXIT
    if [ -n "${DISPLAY:-}" ]; then
      mono example/bin/Debug/net48/TelviVanExample.exe
    else
      xvfb-run -a mono example/bin/Debug/net48/TelviVanExample.exe
    fi
    ;;
  *)
    echo "usage: bash run.sh test|start" >&2
    exit 2
    ;;
esac
