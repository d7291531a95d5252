DROP TABLE IF EXISTS `g_random_dialog`;
CREATE TABLE `g_random_dialog` (`dialogId` INT NOT NULL, `content` TEXT NOT NULL, `scenseType` INT NOT NULL);
INSERT INTO `g_random_dialog` VALUES (1,'91350041',2);
