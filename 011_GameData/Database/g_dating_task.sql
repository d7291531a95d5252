DROP TABLE IF EXISTS `g_dating_task`;
CREATE TABLE `g_dating_task` (`QiaoDuan_ID` INT NOT NULL, `Task_ID` INT NOT NULL, `Weight` INT NOT NULL);
