DROP TABLE IF EXISTS `g_beauty_theme_last`;
CREATE TABLE `g_beauty_theme_last` (`Contest_Number` INT NOT NULL, `Theme_ID` INT NOT NULL, `Theme_Name` TEXT NOT NULL);
INSERT INTO `g_beauty_theme_last` VALUES (1,1,'91900301');
