#!/bin/bash
# Starts the program under Mono with PostgreSQL and the SQL Server stand-in (databases are created on a first start).
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash services.sh || exit 1
dotnet build ERP.slnx -v q -nologo || exit 1
cd bin && exec mono Main.exe
