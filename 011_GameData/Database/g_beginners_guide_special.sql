DROP TABLE IF EXISTS `g_beginners_guide_special`;
CREATE TABLE `g_beginners_guide_special` (`SpecialId` INT NOT NULL, `GuideType` INT NOT NULL, `TaskId` INT NOT NULL, `BuildingId` INT NOT NULL, `MapId` INT NOT NULL, `GuideStatus` INT NOT NULL, `Guide_Id` INT NOT NULL, `Guide_Step` INT NOT NULL, `IsSave` TINYINT NOT NULL, `IsRefresh` TINYINT NOT NULL);
INSERT INTO `g_beginners_guide_special` VALUES (1,2,1001,0,0,3,3,0,1,1);
