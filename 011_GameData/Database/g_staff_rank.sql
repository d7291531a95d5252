DROP TABLE IF EXISTS `g_staff_rank`;
CREATE TABLE `g_staff_rank` (`Staff_Rank` INT NOT NULL, `Staff_Name` TEXT NOT NULL, `Staff_Base_Money` INT NOT NULL, `Max_Liveness` INT NOT NULL, `Need_Contribution` INT NOT NULL);
INSERT INTO `g_staff_rank` VALUES (1,'91800011',100,100,10);
INSERT INTO `g_staff_rank` VALUES (2,'91800012',150,150,30);
INSERT INTO `g_staff_rank` VALUES (3,'91800013',200,200,0);
