#!/bin/bash
# Starts MariaDB if it is not running, then creates the database named by $1 (SalaryCheckInout by default),
# its user salary (password salary) and the tables of src/BLL/DAL/SalaryCheckInout.sql.
set -euo pipefail
cd "$(dirname "$0")"
DB=${1:-SalaryCheckInout}
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mysql -e "CREATE DATABASE IF NOT EXISTS \`$DB\` CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'salary'@'localhost' IDENTIFIED BY 'salary';
  GRANT ALL ON \`$DB\`.* TO 'salary'@'localhost';"
mysql "$DB" < src/BLL/DAL/SalaryCheckInout.sql
