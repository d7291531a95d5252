DROP TABLE IF EXISTS `g_rest_event_lable`;
CREATE TABLE `g_rest_event_lable` (`Rest_Lable` INT NOT NULL, `Lable_Text` TEXT NOT NULL, `Need_Condition` TEXT NOT NULL, `Lable_Reward` TEXT NOT NULL, `End_Dialog` TEXT NOT NULL);
INSERT INTO `g_rest_event_lable` VALUES (1,'91350021','','1,0,100','91350031');
INSERT INTO `g_rest_event_lable` VALUES (2,'91350022','2,0,500','2,0,5','91350032');
