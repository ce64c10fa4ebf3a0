#!/usr/bin/env bash
# Installs Firebird 3 (which stands in for InterBase) where it is missing, gives SYSDBA the password
# in ISC_PASSWORD, adds the aliases the forms name to databases.conf, starts the server and creates
# IB_BIBL from IB_BIBL.sql when it is absent (always, with --recreate).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
export ISC_USER=${ISC_USER:-SYSDBA} ISC_PASSWORD=${ISC_PASSWORD:-masterkey}
if ! command -v isql-fb >/dev/null; then
  echo "firebird3.0-server shared/firebird/sysdba_password/first_install password $ISC_PASSWORD" | debconf-set-selections
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q firebird3.0-server firebird3.0-utils
fi
data=/var/lib/firebird/3.0/data
for alias in 'C:\BiblData\IB_BIBL.gdb' 'C:\BiblData\IB_BIBL.GDB'; do
  grep -qF "$alias" /etc/firebird/3.0/databases.conf || echo "$alias = $data/IB_BIBL.fdb" >> /etc/firebird/3.0/databases.conf
done
old=$(sed -n 's/^ISC_PASSWORD="\?\([^"]*\)"\?/\1/p' /etc/firebird/3.0/SYSDBA.password)
if [ -z "$old" ]; then
  # Where the package may not start the server, it leaves SYSDBA with no password: set it through the embedded engine.
  /etc/init.d/firebird3.0 stop >/dev/null
  echo "CREATE OR ALTER USER SYSDBA PASSWORD '$ISC_PASSWORD';" | isql-fb -q -user SYSDBA /var/lib/firebird/3.0/system/security3.fdb
  chown firebird:firebird /var/lib/firebird/3.0/system/*
  sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$ISC_PASSWORD\"/" /etc/firebird/3.0/SYSDBA.password
  old=$ISC_PASSWORD
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null; then
  /etc/init.d/firebird3.0 start >/dev/null
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 0.2; done
fi
if [ -n "$old" ] && [ "$old" != "$ISC_PASSWORD" ]; then
  gsec -user SYSDBA -password "$old" -modify SYSDBA -pw "$ISC_PASSWORD"
  sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$ISC_PASSWORD\"/" /etc/firebird/3.0/SYSDBA.password
fi
if [ "${1:-}" = --recreate ] && [ -e "$data/IB_BIBL.fdb" ]; then
  echo 'DROP DATABASE;' | isql-fb -q 'localhost:C:\BiblData\IB_BIBL.gdb'
fi
if [ ! -e "$data/IB_BIBL.fdb" ]; then
  isql-fb -q -i "$here/IB_BIBL.sql"
fi
