DROP TABLE IF EXISTS `g_dating_task`;
CREATE TABLE `g_dating_task` (`QiaoDuan_ID` INT NOT NULL, `Task_ID` INT NOT NULL, `Weight` INT NOT NULL);
INSERT INTO `g_dating_task` VALUES (914,91401,100);
INSERT INTO `g_dating_task` VALUES (9142,91421,100);
