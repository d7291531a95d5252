DROP TABLE IF EXISTS `g_combines_magic`;
CREATE TABLE `g_combines_magic` (`magicId` INT NOT NULL, `magicStone1` INT NOT NULL, `magicStone2` INT NOT NULL, `magicStone3` INT NOT NULL);
INSERT INTO `g_combines_magic` VALUES (2001,12200401,12200301,12200501);
INSERT INTO `g_combines_magic` VALUES (2002,12200501,12200501,12200301);
