#!/usr/bin/env bash
# Stand-in for the project's SQL Server: starts a MariaDB server of this project's own
# (data in .mariadb/ at the repository's root, not the system service) on 127.0.0.1:3307,
# creates the databases norriren (the program's) and norriren_test (the tests') with their user
# and loads NorriRen/schema.sql into each.
# Safe to run again: a running server is kept and the schema keeps existing rows.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
data="$top/.mariadb"
sock="$data/mysqld.sock"
if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
  [ -d "$data/mysql" ] || mariadb-install-db --no-defaults --user=root --datadir="$data" >/dev/null
  mariadbd --no-defaults --user=root --datadir="$data" --socket="$sock" --pid-file="$data/mysqld.pid" \
    --port=3307 --bind-address=127.0.0.1 >"$data/server.log" 2>&1 &
  for i in $(seq 60); do mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break; sleep 0.5; done
fi
for db in norriren norriren_test; do
  mariadb --socket="$sock" -uroot <<SQL
create database if not exists $db character set utf8mb4;
create user if not exists norriren@'127.0.0.1' identified by 'norriren';
grant all on $db.* to norriren@'127.0.0.1';
SQL
  mariadb --socket="$sock" -uroot --default-character-set=utf8mb4 $db <"$top/NorriRen/schema.sql"
done
echo "MariaDB for NorriRen is up on 127.0.0.1:3307"
