DROP TABLE IF EXISTS `g_chest_show`;
CREATE TABLE `g_chest_show` (`Fall_Item_ID` INT NOT NULL, `Chest_Type` INT NOT NULL, `Item_ID` INT UNSIGNED NOT NULL, `Item_Mumber` INT UNSIGNED NOT NULL);
INSERT INTO `g_chest_show` VALUES (1,1,13001,1);
INSERT INTO `g_chest_show` VALUES (2,1,15001,1);
INSERT INTO `g_chest_show` VALUES (3,10,13001,2);
INSERT INTO `g_chest_show` VALUES (4,10,15001,2);
INSERT INTO `g_chest_show` VALUES (5,2,13002,1);
INSERT INTO `g_chest_show` VALUES (6,20,13002,2);
