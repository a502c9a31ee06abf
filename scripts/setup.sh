#!/usr/bin/env bash
# Installs what MT2102 needs on a Debian machine (Mono, Xvfb, Japanese fonts, PostgreSQL, CUPS with cups-pdf),
# starts PostgreSQL and CUPS, and creates the database mt2102 (role mt2102) with the schema.
# With "sample" it also loads the sample data from stubs/.
set -euo pipefail
cd "$(dirname "$0")/.."
pkgs="mono-complete xvfb xauth xdotool fonts-ipafont-gothic postgresql cups printer-driver-cups-pdf poppler-utils locales"
missing=$(for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
grep -q '^ja_JP.UTF-8' /etc/locale.gen 2>/dev/null || { echo 'ja_JP.UTF-8 UTF-8' >> /etc/locale.gen; locale-gen >/dev/null; }

# PostgreSQL
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main
pg_lsclusters -h | grep -q "^$ver main .* online" || pg_ctlcluster "$ver" main start
for i in $(seq 30); do su postgres -c "psql -qAtc 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
su postgres -c "psql -qAtc \"select 1 from pg_roles where rolname='mt2102'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"create role mt2102 login password 'mt2102'\""
for db in mt2102 mt2102_test; do
  su postgres -c "psql -qAtc \"select 1 from pg_database where datname='$db'\"" | grep -q 1 ||
    su postgres -c "createdb -O mt2102 $db"
done
if [ "${1:-}" = sample ]; then
  PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=mt2102 psql -q -h localhost -U mt2102 -d mt2102 -v ON_ERROR_STOP=1 -f src/MT2102/schema.sql -f stubs/sample_data.sql
fi

# CUPS with the cups-pdf queue "PDF" (a print lands as a PDF in ~/PDF)
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpstat -d 2>/dev/null | grep -q PDF || lpadmin -d PDF
mkdir -p /tmp/MT2102/CSV /tmp/MT2102/PDF /tmp/MT2102/EXCEL /tmp/MT2102/LOG
