DROP TABLE IF EXISTS `g_room`;
CREATE TABLE `g_room` (`Apartment_ID` INT NOT NULL, `Room_ID` INT NOT NULL, `Room_Name` TEXT NOT NULL, `Room_Model` TEXT NOT NULL, `Room_Icon` TEXT NOT NULL, `Cost_Ingot` INT NOT NULL, `Cost_Money` INT NOT NULL, `Seed_Count` INT NOT NULL, `Flowerpot_Count` INT NOT NULL, `Room_Des` TEXT NOT NULL, `Room_Inside_Models` TEXT NOT NULL, `Sea_ID` TEXT NOT NULL, `FlowerSpeed` INT NOT NULL, `InteractiveNum` INT NOT NULL, `UnLockLevel` INT NOT NULL, `Is_MaxRoom` TINYINT NOT NULL, `Rest_Time` INT NOT NULL);
INSERT INTO `g_room` VALUES (1,1,'Dormitory','SchoolHome','',0,0,1,1,'A school dormitory','','',100,1,1,0,60);
INSERT INTO `g_room` VALUES (1,2,'91320101','SingleHome','',0,1000,1,1,'91320102','','',100,1,1,0,60);
INSERT INTO `g_room` VALUES (1,3,'91320103','SeniorHome','',200,0,1,1,'91320104','','',100,1,1,1,60);
INSERT INTO `g_room` VALUES (2,1,'91320105','SingleHome','',0,1500,1,1,'91320106','','',100,1,1,0,60);
INSERT INTO `g_room` VALUES (2,2,'91320107','SeasideVilla','',0,9000,1,1,'91320108','','',100,1,1,1,60);
