DROP TABLE IF EXISTS `g_dark_seed_rare`;
CREATE TABLE `g_dark_seed_rare` (`DarkSeedID` INT NOT NULL, `DarkSeed_Rare` INT NOT NULL, `Max_Level` INT NOT NULL, `Rare_Condition` TEXT NOT NULL, `Reward_Info` TEXT NOT NULL, `Reward_Name` TEXT NOT NULL, `Reward_Desc` TEXT NOT NULL, `Next_Rare_Desc` TEXT NOT NULL);
INSERT INTO `g_dark_seed_rare` VALUES (1,1,2,'36004,0,2|901,21002,1','4,0,0,1,2,0|4,101,5,1,1,10','91600401','91600402','91600301');
INSERT INTO `g_dark_seed_rare` VALUES (1,2,4,'','4,0,0,1,4,0|4,101,5,1,2,20','91600403','91600404','91600302');
