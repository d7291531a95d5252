DROP TABLE IF EXISTS `g_magic_unlock`;
CREATE TABLE `g_magic_unlock` (`magicSlotId` INT NOT NULL, `unlockLV` INT NOT NULL);
INSERT INTO `g_magic_unlock` VALUES (1,1);
INSERT INTO `g_magic_unlock` VALUES (2,1);
INSERT INTO `g_magic_unlock` VALUES (3,10);
