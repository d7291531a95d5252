-- The editor's table database, as GameMgr.loadRecords reads it: database mygirlconfig, user
-- config_user with the password GameMgr names. Run before the tables' g_*.sql (see README.md).
CREATE DATABASE IF NOT EXISTS `mygirlconfig` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'config_user'@'%' IDENTIFIED BY '<DB_PASSWORD>';
GRANT SELECT ON `mygirlconfig`.* TO 'config_user'@'%';
USE `mygirlconfig`;
