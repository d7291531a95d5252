DROP TABLE IF EXISTS `g_task_rename_girl`;
CREATE TABLE `g_task_rename_girl` (`TaskID` INT NOT NULL, `GrilID` INT NOT NULL);
INSERT INTO `g_task_rename_girl` VALUES (91201,1217001000);
