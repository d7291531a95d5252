DROP TABLE IF EXISTS `g_chest_show`;
CREATE TABLE `g_chest_show` (`Fall_Item_ID` INT NOT NULL, `Chest_Type` INT NOT NULL, `Item_ID` INT UNSIGNED NOT NULL, `Item_Mumber` INT UNSIGNED NOT NULL);
