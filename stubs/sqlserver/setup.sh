#!/usr/bin/env bash
# Stand-in for the SQL Server that logSystem's SqlServer mode connects to (it cannot be had here):
# MariaDB with sql_mode=MSSQL ([brackets] for names) and lower_case_table_names=1, the database
# `logistics` made anew from logSystem/schema.sql, the login sa/sa that Config defaults to, and
# a getdate() function. Needs the Debian package mariadb-server; run as root.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
install -m 644 "$here/sqlserver.cnf" /etc/mysql/mariadb.conf.d/90-logsystem.cnf
service mariadb restart >/dev/null
mariadb -uroot <<'SQL'
DROP DATABASE IF EXISTS logistics;
CREATE DATABASE logistics CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'sa';
CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY 'sa';
GRANT ALL ON logistics.* TO 'sa'@'localhost';
GRANT ALL ON logistics.* TO 'sa'@'127.0.0.1';
SQL
mariadb -uroot logistics < "$here/../../logSystem/schema.sql"
mariadb -uroot logistics -e "CREATE FUNCTION getdate() RETURNS DATETIME RETURN NOW()"
echo "MariaDB stand-in for the SQL Server is ready: 127.0.0.1, database logistics, user sa/sa"
