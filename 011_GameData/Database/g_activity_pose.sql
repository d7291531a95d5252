DROP TABLE IF EXISTS `g_activity_pose`;
CREATE TABLE `g_activity_pose` (`poseIndex` INT NOT NULL, `resIndex` TEXT NOT NULL, `needIngot` INT NOT NULL, `rankLimit` INT NOT NULL, `charmPercent` FLOAT NOT NULL, `posIcon` TEXT NOT NULL);
