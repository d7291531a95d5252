DROP TABLE IF EXISTS `g_company_rank`;
CREATE TABLE `g_company_rank` (`Company_Rank` INT NOT NULL, `Need_Exp` INT NOT NULL, `Max_Capital` INT NOT NULL);
INSERT INTO `g_company_rank` VALUES (1,0,1000);
INSERT INTO `g_company_rank` VALUES (2,100,2000);
INSERT INTO `g_company_rank` VALUES (3,300,5000);
