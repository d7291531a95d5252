DROP TABLE IF EXISTS `g_task_play`;
CREATE TABLE `g_task_play` (`ID` INT NOT NULL, `Chapter` INT NOT NULL, `Chapter_Name` TEXT NOT NULL, `Character_ID` INT NOT NULL, `Task_ID` TEXT NOT NULL, `Task_Title` TEXT NOT NULL, `Is_Feature` TINYINT NOT NULL, `Is_Branch` TINYINT NOT NULL, `NextTips` TEXT NOT NULL, `PhoneTask_ID` INT NOT NULL, `Step` INT NOT NULL, `SuccessTaskId` INT NOT NULL);
INSERT INTO `g_task_play` VALUES (91401,1,'Chapter 1: First dates',1217001000,'91401|91402|91404','A day at the park',0,0,'',0,1,91404);
INSERT INTO `g_task_play` VALUES (91411,1,'Chapter 1: First dates',1217001000,'91411','Her answer',0,0,'',0,2,91411);
