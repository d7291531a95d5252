DROP TABLE IF EXISTS `g_model_round_level`;
CREATE TABLE `g_model_round_level` (`Level` INT NOT NULL, `Need_Level` INT NOT NULL, `Need_Energy` INT NOT NULL, `Reward_Type` TEXT NOT NULL, `Difficulty` FLOAT NOT NULL, `Finish_Num` INT NOT NULL);
INSERT INTO `g_model_round_level` VALUES (1,1,5,'',1,3);
