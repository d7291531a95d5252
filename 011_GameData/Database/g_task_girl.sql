DROP TABLE IF EXISTS `g_task_girl`;
CREATE TABLE `g_task_girl` (`taskGirlId` INT NOT NULL, `girlId` INT NOT NULL, `needType` INT NOT NULL, `needValue` INT NOT NULL, `needText` TEXT NOT NULL, `rewardType` INT NOT NULL, `rewardValue` INT NOT NULL, `rewardText` TEXT NOT NULL);
INSERT INTO `g_task_girl` VALUES (1,1217001000,1,5,'Intimacy 5',1,100,'100 coins');
INSERT INTO `g_task_girl` VALUES (2,1217001000,1,50,'Intimacy 50',2,10,'10 diamonds');
INSERT INTO `g_task_girl` VALUES (3,1217001000,4,2,'Charm 2',1,200,'200 coins');
