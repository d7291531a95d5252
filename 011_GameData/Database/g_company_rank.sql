DROP TABLE IF EXISTS `g_company_rank`;
CREATE TABLE `g_company_rank` (`Company_Rank` INT NOT NULL, `Need_Exp` INT NOT NULL, `Max_Capital` INT NOT NULL);
