DROP TABLE IF EXISTS `g_rest_event`;
CREATE TABLE `g_rest_event` (`Event_ID` INT NOT NULL, `Girl_ID` INT NOT NULL, `Start_Dialog` TEXT NOT NULL, `Lable` TEXT NOT NULL, `Event_Point` INT NOT NULL, `Weight` INT NOT NULL);
