DROP TABLE IF EXISTS `g_sign_reward`;
CREATE TABLE `g_sign_reward` (`Sign_Type` INT NOT NULL, `Liveness` INT NOT NULL, `Contribution` INT NOT NULL, `Company_Exp` INT NOT NULL, `Need_Diamond` INT NOT NULL, `Need_Vip` TINYINT NOT NULL);
INSERT INTO `g_sign_reward` VALUES (1,20,5,10,0,0);
INSERT INTO `g_sign_reward` VALUES (2,40,10,20,10,0);
INSERT INTO `g_sign_reward` VALUES (3,60,20,30,30,0);
