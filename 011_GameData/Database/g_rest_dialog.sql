DROP TABLE IF EXISTS `g_rest_dialog`;
CREATE TABLE `g_rest_dialog` (`Room_ID` INT NOT NULL, `Girl_ID` INT NOT NULL, `Dialog` TEXT NOT NULL);
