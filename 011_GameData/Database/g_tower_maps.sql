DROP TABLE IF EXISTS `g_tower_maps`;
CREATE TABLE `g_tower_maps` (`TowerId` INT NOT NULL, `buildingId` INT NOT NULL, `floor` INT NOT NULL, `name` TEXT NOT NULL, `isRandom` TINYINT NOT NULL, `picture` TEXT NOT NULL, `mapsId` TEXT NOT NULL);
