DROP TABLE IF EXISTS `g_character_nature`;
CREATE TABLE `g_character_nature` (`Character_ID` INT NOT NULL, `Nature_Type` INT NOT NULL, `Nature_Weight` FLOAT NOT NULL);
