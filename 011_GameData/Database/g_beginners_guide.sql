DROP TABLE IF EXISTS `g_beginners_guide`;
CREATE TABLE `g_beginners_guide` (`Guide_ID` INT NOT NULL, `Guide_Step` INT NOT NULL, `Type` INT NOT NULL, `BtnPosition` TEXT NOT NULL, `BtnSize` TEXT NOT NULL, `ArrowPositon` TEXT NOT NULL, `ArrowRotation` TEXT NOT NULL, `BtnPath` TEXT NOT NULL, `BtnName` TEXT NOT NULL, `BtnStatus` TINYINT NOT NULL, `SaveGuide` TINYINT NOT NULL, `SaveNextGuide` TINYINT NOT NULL, `NextGuide` INT NOT NULL, `OpenBtn` TEXT NOT NULL, `EndGuide` TINYINT NOT NULL);
INSERT INTO `g_beginners_guide` VALUES (3,1,2,'','','','','91200001','BgImage',0,0,1,0,'',0);
INSERT INTO `g_beginners_guide` VALUES (3,2,1,'','','0,60','0,0,0','UIS_Town(Clone)/UI_Dormitory/ButtonMail','ButtonMail',1,1,1,0,'',1);
INSERT INTO `g_beginners_guide` VALUES (3,1000000,0,'','','','','','',0,0,0,0,'',0);
