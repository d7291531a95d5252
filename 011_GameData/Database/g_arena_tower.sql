DROP TABLE IF EXISTS `g_arena_tower`;
CREATE TABLE `g_arena_tower` (`towerId` INT NOT NULL, `name` TEXT NOT NULL, `treasureChestRewardId` INT NOT NULL, `treasureChestNumMin` SMALLINT NOT NULL, `treasureChestNumMax` SMALLINT NOT NULL, `playerNumMin` SMALLINT NOT NULL, `playerNumMax` SMALLINT NOT NULL, `exploreGroup` INT NOT NULL, `cellCount` SMALLINT NOT NULL, `getPlayerLevelDownward` INT NOT NULL, `getPlayerLevelUpward` INT NOT NULL, `towerScore` INT NOT NULL, `playerScore` INT NOT NULL, `mainTasks` TEXT NOT NULL, `addHPPercent` INT NOT NULL, `addMPPercent` INT NOT NULL);
INSERT INTO `g_arena_tower` VALUES (1,'91500041',0,0,0,1,1,501,3,0,0,10,5,'',0,0);
INSERT INTO `g_arena_tower` VALUES (2,'91500042',0,0,0,1,1,502,3,0,0,20,10,'',0,0);
