#!/usr/bin/env bash
# Installs from Debian what the programs need to run: Mono, Xvfb, libgdiplus, and the Russian
# locale their users ran them under (the Delphi text files write in its encoding).
set -eu
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! ls /usr/lib/libgdiplus.so* >/dev/null 2>&1 || ! command -v localedef >/dev/null; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-devel xvfb xauth libgdiplus locales
fi
locale -a | grep -qi '^ru_RU.utf8$' || localedef -i ru_RU -f UTF-8 ru_RU.UTF-8
