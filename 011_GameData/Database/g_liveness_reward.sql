DROP TABLE IF EXISTS `g_liveness_reward`;
CREATE TABLE `g_liveness_reward` (`Liveness` INT NOT NULL, `Ratio` FLOAT NOT NULL, `Reward_Info` TEXT NOT NULL);
