DROP TABLE IF EXISTS `g_rest_event`;
CREATE TABLE `g_rest_event` (`Event_ID` INT NOT NULL, `Girl_ID` INT NOT NULL, `Start_Dialog` TEXT NOT NULL, `Lable` TEXT NOT NULL, `Event_Point` INT NOT NULL, `Weight` INT NOT NULL);
INSERT INTO `g_rest_event` VALUES (1,1217001000,'91350011,91350012','1,2',1,100);
