DROP TABLE IF EXISTS `g_dark_seed_rare`;
CREATE TABLE `g_dark_seed_rare` (`DarkSeedID` INT NOT NULL, `DarkSeed_Rare` INT NOT NULL, `Max_Level` INT NOT NULL, `Rare_Condition` TEXT NOT NULL, `Reward_Info` TEXT NOT NULL, `Reward_Name` TEXT NOT NULL, `Reward_Desc` TEXT NOT NULL, `Next_Rare_Desc` TEXT NOT NULL);
