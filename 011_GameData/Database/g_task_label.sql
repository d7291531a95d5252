DROP TABLE IF EXISTS `g_task_label`;
CREATE TABLE `g_task_label` (`Task_ID` INT NOT NULL, `Label_ID` INT NOT NULL, `Prob` INT NOT NULL, `Title` TEXT NOT NULL, `Give_Up` TINYINT NOT NULL, `Group_Id` INT NOT NULL);
