#!/usr/bin/env bash
# Starts the program: the SQL Server stand-in on yanglao.db in the working copy when nothing
# listens on 127.0.0.1:14330 yet (the port of src/App.config), then the program under Mono.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
listening() { (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; }
if ! listening; then
    dotnet build stubs/sqlserver -nologo -v q
    dotnet stubs/sqlserver/bin/Debug/net10.0/sqlserver.dll 14330 yanglao.db db/schema.sql &
    trap 'kill $!' EXIT
    until listening; do sleep 0.2; done
fi
mono src/bin/Debug/net48/养老管理系统.exe
