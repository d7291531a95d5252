DROP TABLE IF EXISTS `g_dark_seed_level`;
CREATE TABLE `g_dark_seed_level` (`DarkSeedID` INT NOT NULL, `DarkSeed_Level` INT NOT NULL, `Add_Attribute` TEXT NOT NULL, `Upgrade_Exp` INT NOT NULL, `Next_Upgrade_Exp` INT NOT NULL, `Current_Desc` TEXT NOT NULL, `Next_Desc` TEXT NOT NULL);
INSERT INTO `g_dark_seed_level` VALUES (1,1,'',0,100,'91601101','91601102');
INSERT INTO `g_dark_seed_level` VALUES (1,2,'',100,300,'91601201','91601202');
INSERT INTO `g_dark_seed_level` VALUES (1,3,'',300,600,'91601301','91601302');
INSERT INTO `g_dark_seed_level` VALUES (1,4,'',600,600,'91601401','91601402');
