DROP TABLE IF EXISTS `g_flower_shop`;
CREATE TABLE `g_flower_shop` (`OrderId` INT NOT NULL, `OrderType` INT NOT NULL, `Rarity_Level` INT NOT NULL, `NeedItem` TEXT NOT NULL, `RewardMoney` TEXT NOT NULL, `CompanyMoney` INT NOT NULL, `StaffExp` INT NOT NULL, `StaffLiveness` INT NOT NULL, `RewardExp` INT NOT NULL);
