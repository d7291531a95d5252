DROP TABLE IF EXISTS `g_dark_seed_open`;
CREATE TABLE `g_dark_seed_open` (`DarkSeedID` INT NOT NULL, `DarkSeedName` TEXT NOT NULL, `DarkSeedIcon` TEXT NOT NULL, `Open_Condition` TEXT NOT NULL, `Open_Desc` TEXT NOT NULL);
INSERT INTO `g_dark_seed_open` VALUES (1,'91600101','seed_1','','91600102');
INSERT INTO `g_dark_seed_open` VALUES (2,'91600201','seed_2','','91600202');
