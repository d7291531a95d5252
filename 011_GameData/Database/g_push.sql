DROP TABLE IF EXISTS `g_push`;
CREATE TABLE `g_push` (`ID` INT NOT NULL, `PushType` INT NOT NULL, `Param1` INT NOT NULL, `Param2` INT NOT NULL, `UIName1` TEXT NOT NULL, `Postion1` TEXT NOT NULL, `UI_Path1` TEXT NOT NULL, `UIName2` TEXT NOT NULL, `Postion2` TEXT NOT NULL, `UI_Path2` TEXT NOT NULL, `UIName3` TEXT NOT NULL, `Postion3` TEXT NOT NULL, `UI_Path3` TEXT NOT NULL);
INSERT INTO `g_push` VALUES (18,10,0,0,'UI_Dormitory/ButtonPot','40,40,0','UI_Dormitory','','','','','','');
INSERT INTO `g_push` VALUES (19,4,0,0,'UI_Dormitory/ButtonMail','40,40,0','UI_Dormitory','','','','','','');
