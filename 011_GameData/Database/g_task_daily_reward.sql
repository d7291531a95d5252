DROP TABLE IF EXISTS `g_task_daily_reward`;
CREATE TABLE `g_task_daily_reward` (`Id` INT NOT NULL, `RewardType` INT NOT NULL, `RewardId` INT NOT NULL, `RewardCount` INT NOT NULL, `NeedLiveness` INT NOT NULL);
INSERT INTO `g_task_daily_reward` VALUES (1,1,0,100,0);
INSERT INTO `g_task_daily_reward` VALUES (2,1,0,200,40);
