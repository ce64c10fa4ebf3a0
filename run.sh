#!/usr/bin/env bash
# Starts one program as its users did: "bash run.sh DataViewFindDemo" (the database is set up first;
# ISC_USER and ISC_PASSWORD carry the Firebird credentials in place of the forms' placeholders).
set -eu
cd "$(dirname "$0")"
export ISC_USER=${ISC_USER:-SYSDBA} ISC_PASSWORD=${ISC_PASSWORD:-masterkey} MONO_IOMAP=all LANG=ru_RU.UTF-8
bash install.sh
bash BiblData/setup.sh
exe=$(ls */bin/Debug/net48/"$1".exe | head -n 1)
cd "$(dirname "$exe")"
exec mono "$1.exe"
