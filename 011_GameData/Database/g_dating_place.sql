DROP TABLE IF EXISTS `g_dating_place`;
CREATE TABLE `g_dating_place` (`Girl_ID` INT NOT NULL, `Place_ID` INT NOT NULL, `Place_Name` TEXT NOT NULL, `Place_Type` SMALLINT NOT NULL, `Place_Need_Level` SMALLINT NOT NULL, `Need_Min_Intimacy` INT NOT NULL, `Need_Max_Intimacy` INT NOT NULL, `LovePoint_Sub` INT NOT NULL, `Prepare_Time` INT NOT NULL, `Ingot_Sub` INT NOT NULL, `Intimacy_Add` INT NOT NULL, `Item_ID_Sub` INT NOT NULL, `Item_num_Sub` INT NOT NULL, `QiaoDuan_ID` INT NOT NULL);
INSERT INTO `g_dating_place` VALUES (1217001000,1,'Park',1,1,0,100,5,60,10,20,0,0,914);
INSERT INTO `g_dating_place` VALUES (1217001000,2,'91400002',2,1,0,100,10,120,20,30,0,0,9142);
