DROP TABLE IF EXISTS `g_subject_extra_reward`;
CREATE TABLE `g_subject_extra_reward` (`Extra_Reward_ID` INT NOT NULL, `Extra_Reward_Type` INT NOT NULL, `Limit_Term` INT NOT NULL, `Reward_Type` INT NOT NULL, `Reward_Is_Percent` TINYINT NOT NULL, `Reward_Param` TEXT NOT NULL, `Probability` INT NOT NULL, `Reward_Intro` TEXT NOT NULL, `Reward_Pic` INT NOT NULL, `Reward_Effect` INT NOT NULL);
