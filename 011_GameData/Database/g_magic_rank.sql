DROP TABLE IF EXISTS `g_magic_rank`;
CREATE TABLE `g_magic_rank` (`magicId` INT NOT NULL, `rank` INT NOT NULL, `upGradeNeedMoney` INT NOT NULL, `light` INT NOT NULL, `dark` INT NOT NULL, `wind` INT NOT NULL, `fire` INT NOT NULL, `water` INT NOT NULL, `land` INT NOT NULL);
INSERT INTO `g_magic_rank` VALUES (2001,1,0,0,0,0,0,0,0);
INSERT INTO `g_magic_rank` VALUES (2001,2,100,0,0,0,0,0,0);
INSERT INTO `g_magic_rank` VALUES (2002,1,0,0,0,0,0,0,0);
INSERT INTO `g_magic_rank` VALUES (2002,2,150,0,0,0,0,0,0);
