DROP TABLE IF EXISTS `g_room_flowerpot`;
CREATE TABLE `g_room_flowerpot` (`Seed_ID` INT NOT NULL, `Seed_Describe` TEXT NOT NULL, `Random_Need_LV` INT NOT NULL, `Grow_Time` INT NOT NULL, `Life_Time` INT NOT NULL, `Reward_Item` INT NOT NULL, `Reward_Item_Count` INT NOT NULL, `Max_Pick_Count` INT NOT NULL, `Seed_Icon` TEXT NOT NULL, `Growth_Icon` TEXT NOT NULL, `Blossom_Icon` TEXT NOT NULL, `Wilt_Icon` TEXT NOT NULL, `Rarity_Level` INT NOT NULL);
INSERT INTO `g_room_flowerpot` VALUES (11702001,'91340001',1,1800,86400,13201,1,2,'Seed_Rose','Grow_Rose','Blossom_Rose','Wilt_Rose',1);
