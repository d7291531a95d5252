DROP TABLE IF EXISTS `g_girl_explv_lock`;
CREATE TABLE `g_girl_explv_lock` (`Girl_ID` INT NOT NULL, `Girl_ExpLv` INT NOT NULL, `Need_Item_ID` INT NOT NULL, `Need_Item_Num` INT NOT NULL, `Dating_Place` INT NOT NULL, `Task_ID` INT NOT NULL);
INSERT INTO `g_girl_explv_lock` VALUES (1217001000,3,13201,2,1,91411);
