DROP TABLE IF EXISTS `g_flower_shop`;
CREATE TABLE `g_flower_shop` (`OrderId` INT NOT NULL, `OrderType` INT NOT NULL, `Rarity_Level` INT NOT NULL, `NeedItem` TEXT NOT NULL, `RewardMoney` TEXT NOT NULL, `CompanyMoney` INT NOT NULL, `StaffExp` INT NOT NULL, `StaffLiveness` INT NOT NULL, `RewardExp` INT NOT NULL);
INSERT INTO `g_flower_shop` VALUES (1001,1,1,'13001,1','1,200',0,0,0,30);
INSERT INTO `g_flower_shop` VALUES (1002,1,1,'15001,1','1,300',0,0,0,40);
INSERT INTO `g_flower_shop` VALUES (1003,1,2,'13001,1|15001,1','2,5',0,0,0,60);
INSERT INTO `g_flower_shop` VALUES (1004,1,2,'15001,2','1,500',0,0,0,50);
INSERT INTO `g_flower_shop` VALUES (2001,2,1,'13001,1','1,0',100,5,5,30);
INSERT INTO `g_flower_shop` VALUES (2002,2,1,'15001,1','1,0',150,8,5,40);
INSERT INTO `g_flower_shop` VALUES (2003,2,2,'13001,1|15001,1','1,0',300,15,10,60);
