#!/bin/bash
# Starts PostgreSQL and the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1; creates the databases on a first start.
cd "$(dirname "$0")"
export SQLSTUB_PORT=${SQLSTUB_PORT:-14330}
if command -v pg_lsclusters >/dev/null; then
  pg_lsclusters -h | awk '$4!="online"{print $1, $2}' | while read v c; do pg_ctlcluster "$v" "$c" start; done
fi
for i in $(seq 30); do pg_isready -h 127.0.0.1 -q && break; sleep 1; done
if [ "$(id -u)" = 0 ]; then su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\"" >/dev/null; fi
if ! (exec 3<>/dev/tcp/127.0.0.1/$SQLSTUB_PORT) 2>/dev/null; then
  dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo >/dev/null || exit 1
  mkdir -p run
  nohup dotnet stubs/SqlServer/bin/SqlServer.dll > run/sqlserver.log 2>&1 &
  for i in $(seq 120); do (exec 3<>/dev/tcp/127.0.0.1/$SQLSTUB_PORT) 2>/dev/null && break; sleep 1; done
  (exec 3<>/dev/tcp/127.0.0.1/$SQLSTUB_PORT) 2>/dev/null || { cat run/sqlserver.log; exit 1; }
fi
