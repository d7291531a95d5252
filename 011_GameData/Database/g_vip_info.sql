DROP TABLE IF EXISTS `g_vip_info`;
CREATE TABLE `g_vip_info` (`Welfare_ID` INT NOT NULL, `Welfare_Type` INT NOT NULL, `Welfare_Info` TEXT NOT NULL, `Daily_Reward` TEXT NOT NULL, `Is_Frist` TINYINT NOT NULL, `Is_Effective` TINYINT NOT NULL);
INSERT INTO `g_vip_info` VALUES (1,1,'91700001','2,2,10',0,1);
INSERT INTO `g_vip_info` VALUES (2,1,'91700002','',0,1);
INSERT INTO `g_vip_info` VALUES (3,2,'91700003','1,1,500',0,1);
INSERT INTO `g_vip_info` VALUES (4,2,'91700004','',0,1);
