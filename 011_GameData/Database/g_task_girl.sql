DROP TABLE IF EXISTS `g_task_girl`;
CREATE TABLE `g_task_girl` (`taskGirlId` INT NOT NULL, `girlId` INT NOT NULL, `needType` INT NOT NULL, `needValue` INT NOT NULL, `needText` TEXT NOT NULL, `rewardType` INT NOT NULL, `rewardValue` INT NOT NULL, `rewardText` TEXT NOT NULL);
