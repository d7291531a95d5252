DROP TABLE IF EXISTS `g_unknown_character`;
CREATE TABLE `g_unknown_character` (`Character_ID` INT NOT NULL, `Character_Name` TEXT NOT NULL, `Character_Icon` TEXT NOT NULL);
