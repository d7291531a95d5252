DROP TABLE IF EXISTS `g_dark_seed_level`;
CREATE TABLE `g_dark_seed_level` (`DarkSeedID` INT NOT NULL, `DarkSeed_Level` INT NOT NULL, `Add_Attribute` TEXT NOT NULL, `Upgrade_Exp` INT NOT NULL, `Next_Upgrade_Exp` INT NOT NULL, `Current_Desc` TEXT NOT NULL, `Next_Desc` TEXT NOT NULL);
