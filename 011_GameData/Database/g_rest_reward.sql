DROP TABLE IF EXISTS `g_rest_reward`;
CREATE TABLE `g_rest_reward` (`ID` INT NOT NULL, `MinLevel` INT NOT NULL, `MaxLevel` INT NOT NULL, `Girl_Attr` INT NOT NULL, `Ratio` FLOAT NOT NULL);
INSERT INTO `g_rest_reward` VALUES (1,1,100,10,1);
