DROP TABLE IF EXISTS `g_dark_seed_open`;
CREATE TABLE `g_dark_seed_open` (`DarkSeedID` INT NOT NULL, `DarkSeedName` TEXT NOT NULL, `DarkSeedIcon` TEXT NOT NULL, `Open_Condition` TEXT NOT NULL, `Open_Desc` TEXT NOT NULL);
