DROP TABLE IF EXISTS `g_tower_maps`;
CREATE TABLE `g_tower_maps` (`TowerId` INT NOT NULL, `buildingId` INT NOT NULL, `floor` INT NOT NULL, `name` TEXT NOT NULL, `isRandom` TINYINT NOT NULL, `picture` TEXT NOT NULL, `mapsId` TEXT NOT NULL);
INSERT INTO `g_tower_maps` VALUES (11,401,1,'91500036',0,'','');
INSERT INTO `g_tower_maps` VALUES (11,402,2,'91500037',0,'','');
INSERT INTO `g_tower_maps` VALUES (12,403,1,'91500038',0,'','');
