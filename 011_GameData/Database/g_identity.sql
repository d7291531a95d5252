DROP TABLE IF EXISTS `g_identity`;
CREATE TABLE `g_identity` (`Identity_ID` INT NOT NULL, `Identity_Name` TEXT NOT NULL, `Identity_Icon` TEXT NOT NULL, `Need_Ingot` INT NOT NULL, `Reward_Skill` TEXT NOT NULL, `Identity_Describe` INT NOT NULL);
INSERT INTO `g_identity` VALUES (1,'Student','Icon_Identity_1',0,'',0);
INSERT INTO `g_identity` VALUES (2,'Artist','Icon_Identity_2',0,'',0);
