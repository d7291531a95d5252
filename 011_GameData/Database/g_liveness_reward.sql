DROP TABLE IF EXISTS `g_liveness_reward`;
CREATE TABLE `g_liveness_reward` (`Liveness` INT NOT NULL, `Ratio` FLOAT NOT NULL, `Reward_Info` TEXT NOT NULL);
INSERT INTO `g_liveness_reward` VALUES (20,0.5,'');
INSERT INTO `g_liveness_reward` VALUES (50,1,'');
INSERT INTO `g_liveness_reward` VALUES (100,1.5,'');
INSERT INTO `g_liveness_reward` VALUES (150,2,'');
