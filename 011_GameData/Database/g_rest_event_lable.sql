DROP TABLE IF EXISTS `g_rest_event_lable`;
CREATE TABLE `g_rest_event_lable` (`Rest_Lable` INT NOT NULL, `Lable_Text` TEXT NOT NULL, `Need_Condition` TEXT NOT NULL, `Lable_Reward` TEXT NOT NULL, `End_Dialog` TEXT NOT NULL);
