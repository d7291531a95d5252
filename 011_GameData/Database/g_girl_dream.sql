DROP TABLE IF EXISTS `g_girl_dream`;
CREATE TABLE `g_girl_dream` (`Dream_ID` INT NOT NULL, `Girl_ID` INT NOT NULL, `Dream_Type` INT NOT NULL, `Dream_Value` TEXT NOT NULL, `Add_Fate` INT NOT NULL, `Dream_Txt` TEXT NOT NULL);
