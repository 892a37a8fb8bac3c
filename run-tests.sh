#!/usr/bin/env bash
# Builds the program and runs its tests on this machine: installs what is missing (Mono, Xvfb,
# MariaDB), starts MariaDB, creates and fills the two databases, builds, tests, checks the sizes.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v mysqld_safe >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth mariadb-server >/dev/null
fi

if ! mysqladmin -uroot status >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mysqladmin -uroot status >/dev/null 2>&1 && break; sleep 1; done
fi
mysqladmin -uroot status >/dev/null

mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS autoscale CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS autoscale_mes CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'autoscale'@'localhost' IDENTIFIED BY 'autoscale';
CREATE USER IF NOT EXISTS 'autoscale'@'127.0.0.1' IDENTIFIED BY 'autoscale';
GRANT ALL ON autoscale.* TO 'autoscale'@'localhost';
GRANT ALL ON autoscale.* TO 'autoscale'@'127.0.0.1';
GRANT ALL ON autoscale_mes.* TO 'autoscale'@'localhost';
GRANT ALL ON autoscale_mes.* TO 'autoscale'@'127.0.0.1';
SQL
for f in src/Database/schema.sql src/Database/seed.sql $(ls src/Database/*.sql | grep -v -e schema.sql -e seed.sql || true); do
  mysql -uroot autoscale < "$f"
done
for f in stubs/MES/*.sql; do mysql -uroot autoscale_mes < "$f"; done

dotnet build tests/AutoScale.Tests/AutoScale.Tests.csproj -c Release -nologo -v q
dotnet build stubs/PlcStandIn/PlcStandIn.csproj -c Release -nologo -v q

RUNNER="$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/AutoScale.Tests/bin/Release/net48/AutoScale.Tests.dll -parallel none | tee /tmp/autoscale-tests.log
rc=${PIPESTATUS[0]}
set -e
# The summary line in a form any reader of the log knows.
awk '/Total: /{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Failed:")f=$(i+1);if($i=="Errors:")e=$(i+1)}} END{if(t!="")print (t-f-e) " passed, " (f+e) " failed"}' /tmp/autoscale-tests.log
[ "$rc" -eq 0 ]

python3 ../shared/limits.py
