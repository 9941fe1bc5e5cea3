-- Schema and seed rows of the estate database (MariaDB), loaded by scripts/db.sh into a new database.
SET NAMES utf8mb4;
