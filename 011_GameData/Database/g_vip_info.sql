DROP TABLE IF EXISTS `g_vip_info`;
CREATE TABLE `g_vip_info` (`Welfare_ID` INT NOT NULL, `Welfare_Type` INT NOT NULL, `Welfare_Info` TEXT NOT NULL, `Daily_Reward` TEXT NOT NULL, `Is_Frist` TINYINT NOT NULL, `Is_Effective` TINYINT NOT NULL);
