DROP TABLE IF EXISTS `g_staff_rank`;
CREATE TABLE `g_staff_rank` (`Staff_Rank` INT NOT NULL, `Staff_Name` TEXT NOT NULL, `Staff_Base_Money` INT NOT NULL, `Max_Liveness` INT NOT NULL, `Need_Contribution` INT NOT NULL);
