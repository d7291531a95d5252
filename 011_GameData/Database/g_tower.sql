DROP TABLE IF EXISTS `g_tower`;
CREATE TABLE `g_tower` (`TowerId` INT NOT NULL, `TowerName` TEXT NOT NULL, `TowerDesc` TEXT NOT NULL, `TowerFloor` INT NOT NULL, `TowerLockDesc` TEXT NOT NULL, `TowerIcon` TEXT NOT NULL, `UnlockTower` TEXT NOT NULL);
