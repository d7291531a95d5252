DROP TABLE IF EXISTS `g_beauty_theme`;
CREATE TABLE `g_beauty_theme` (`Theme_ID` INT NOT NULL, `Theme_Name` TEXT NOT NULL, `Theme_Nature` TEXT NOT NULL);
