DROP TABLE IF EXISTS `g_shop_item`;
CREATE TABLE `g_shop_item` (`Goods_ID` INT NOT NULL, `Item_ID` INT NOT NULL, `Limit_Count` INT NOT NULL, `Max_Count` INT NOT NULL, `Currency_Type` INT NOT NULL, `Price` INT NOT NULL, `Currency_Type_Two` INT NOT NULL, `Price_Two` INT NOT NULL, `Price_Discount` INT NOT NULL, `Discount` INT NOT NULL, `Is_New` TINYINT NOT NULL, `Group_ID` SMALLINT NOT NULL);
INSERT INTO `g_shop_item` VALUES (1,13001,0,99,1,100,0,0,100,0,1,1);
INSERT INTO `g_shop_item` VALUES (2,15001,0,99,1,50,0,0,50,0,0,1);
INSERT INTO `g_shop_item` VALUES (3,21001,0,99,2,5,0,0,5,0,0,1);
