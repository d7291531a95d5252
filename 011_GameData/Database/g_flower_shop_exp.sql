DROP TABLE IF EXISTS `g_flower_shop_exp`;
CREATE TABLE `g_flower_shop_exp` (`Flower_Shop_Rank` INT NOT NULL, `Exp` INT NOT NULL, `Daily_Reward` TEXT NOT NULL, `Invitation_Num` INT NOT NULL);
INSERT INTO `g_flower_shop_exp` VALUES (1,0,'1,100',1);
INSERT INTO `g_flower_shop_exp` VALUES (2,100,'1,200',2);
INSERT INTO `g_flower_shop_exp` VALUES (3,300,'1,300',3);
