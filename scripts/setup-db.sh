#!/usr/bin/env bash
# Starts MariaDB when it is not running, makes the gallenex database and user that
# src/Resource.resx's connection string names, and loads src/Data/schema.sql.
# Safe to run again: the schema keeps existing tables and their rows.
set -euo pipefail

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
schema="$here/../src/Data/schema.sql"

db_answers() {
    mariadb -u root -e 'select 1' >/dev/null 2>&1
}

if ! db_answers; then
    # No systemd on these machines: try the init script, then start the server by hand.
    service mariadb start >/dev/null 2>&1 || true
    if ! db_answers; then
        mkdir -p /run/mysqld
        chown mysql:mysql /run/mysqld 2>/dev/null || true
        nohup mysqld_safe >/dev/null 2>&1 &
    fi
    for _ in $(seq 1 60); do
        db_answers && break
        sleep 1
    done
    if ! db_answers; then
        echo "setup-db: MariaDB did not start" >&2
        exit 1
    fi
fi

mariadb -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS `gallenex` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'gallenex'@'localhost' IDENTIFIED BY 'gallenex';
ALTER USER 'gallenex'@'localhost' IDENTIFIED BY 'gallenex';
GRANT ALL PRIVILEGES ON `gallenex`.* TO 'gallenex'@'localhost';
FLUSH PRIVILEGES;
SQL

mariadb -u root gallenex < "$schema"
echo "setup-db: database gallenex ready"
