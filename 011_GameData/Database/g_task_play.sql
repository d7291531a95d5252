DROP TABLE IF EXISTS `g_task_play`;
CREATE TABLE `g_task_play` (`ID` INT NOT NULL, `Chapter` INT NOT NULL, `Chapter_Name` TEXT NOT NULL, `Character_ID` INT NOT NULL, `Task_ID` TEXT NOT NULL, `Task_Title` TEXT NOT NULL, `Is_Feature` TINYINT NOT NULL, `Is_Branch` TINYINT NOT NULL, `NextTips` TEXT NOT NULL, `PhoneTask_ID` INT NOT NULL, `Step` INT NOT NULL, `SuccessTaskId` INT NOT NULL);
