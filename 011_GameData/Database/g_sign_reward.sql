DROP TABLE IF EXISTS `g_sign_reward`;
CREATE TABLE `g_sign_reward` (`Sign_Type` INT NOT NULL, `Liveness` INT NOT NULL, `Contribution` INT NOT NULL, `Company_Exp` INT NOT NULL, `Need_Diamond` INT NOT NULL, `Need_Vip` TINYINT NOT NULL);
