DROP TABLE IF EXISTS `g_flower_shop_reward`;
CREATE TABLE `g_flower_shop_reward` (`ID` INT NOT NULL, `MinLevel` INT NOT NULL, `MaxLevel` INT NOT NULL, `Girl_Charm` INT NOT NULL, `Charm_Ratio` FLOAT NOT NULL, `Girl_Popularity` INT NOT NULL, `Popularity_Ratio` FLOAT NOT NULL);
INSERT INTO `g_flower_shop_reward` VALUES (1,1,100,100,0.5,100,0.5);
