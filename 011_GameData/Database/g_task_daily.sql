DROP TABLE IF EXISTS `g_task_daily`;
CREATE TABLE `g_task_daily` (`Task_Daily_ID` INT NOT NULL, `Name` TEXT NOT NULL, `Des` TEXT NOT NULL, `Task_Category` INT NOT NULL, `Task_Type` INT NOT NULL, `Need_Level` INT NOT NULL, `Need_Count` INT NOT NULL, `Reward_Liveness` INT NOT NULL, `Is_Valid` TINYINT NOT NULL);
INSERT INTO `g_task_daily` VALUES (1,'Date','Date a girl',1,1,1,1,20,1);
INSERT INTO `g_task_daily` VALUES (8,'91500015','91500016',1,8,1,1,20,1);
