#!/bin/sh
# Sets up the database the program reads in place of the QUIK terminal's ODBC export:
# installs PostgreSQL and its ODBC driver, starts the server, creates the database "evnolix"
# (role evnolix, password evnolix, on 127.0.0.1), loads schema.sql and writes the system DSNs
# to /etc/odbc.ini. Run as root (or through sudo). Safe to run again.
set -e
cd "$(dirname "$0")"
SUDO=; [ "$(id -u)" = 0 ] || SUDO=sudo
export DEBIAN_FRONTEND=noninteractive
$SUDO apt-get install -y -q postgresql odbc-postgresql unixodbc ||
    { $SUDO apt-get update -q && $SUDO apt-get install -y -q postgresql odbc-postgresql unixodbc; }

# Start the first cluster (create one if the package left none).
[ -n "$(pg_lsclusters -h)" ] || $SUDO pg_createcluster 15 main
set -- $(pg_lsclusters -h | head -n 1)
[ "$4" = online ] || $SUDO pg_ctlcluster "$1" "$2" start
PSQL="$SUDO runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q -p $3"

$PSQL -tAc "select 1 from pg_roles where rolname = 'evnolix'" | grep -q 1 ||
    $PSQL -c "create role evnolix login password 'evnolix'"
$PSQL -tAc "select 1 from pg_database where datname = 'evnolix'" | grep -q 1 ||
    $PSQL -c "create database evnolix owner evnolix encoding 'UTF8' template template0 locale 'C.UTF-8'"
PGPASSWORD=evnolix PGOPTIONS="-c client_min_messages=warning" psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -p "$3" -U evnolix -d evnolix -f schema.sql

for dsn in privodkurz privodkurzX kurzinfo kurzinfoX KurzGlass KurzGlassX beldazo beldazoX ZaldatoGlass; do
    printf '[%s]\nDriver=PostgreSQL Unicode\nServername=127.0.0.1\nPort=%s\nDatabase=evnolix\nUsername=evnolix\nPassword=evnolix\n\n' "$dsn" "$3"
done | $SUDO odbcinst -i -s -l -r
