DROP TABLE IF EXISTS `g_arena_reward`;
CREATE TABLE `g_arena_reward` (`Rank` INT NOT NULL, `Add_Money` INT NOT NULL, `Add_Contact` INT NOT NULL, `Add_Diamond` INT NOT NULL, `Add_PVP_Money` INT NOT NULL, `Add_PVP_Diamond` INT NOT NULL, `Add_PVP_Score` INT NOT NULL, `Add_Tower_Money` INT NOT NULL, `Add_Tower_Diamond` INT NOT NULL, `Add_Tower_Score` INT NOT NULL);
