DROP TABLE IF EXISTS `g_maps`;
CREATE TABLE `g_maps` (`buildingId` INT NOT NULL, `mapId` INT NOT NULL, `floor` INT NOT NULL, `name` TEXT NOT NULL, `needTaskId` INT NOT NULL, `places` TEXT NOT NULL, `loads` TEXT NOT NULL, `isSweep` TINYINT NOT NULL, `picture` TEXT NOT NULL, `monsterLVUpperLimit` INT NOT NULL, `monsterLVLowerLimit` INT NOT NULL, `mapDesc` TEXT NOT NULL);
INSERT INTO `g_maps` VALUES (101,1,1,'Reading Room',0,'','',0,'',1,1,'91500043');
INSERT INTO `g_maps` VALUES (201,1,1,'91500006',0,'','',0,'',1,1,'91500007');
INSERT INTO `g_maps` VALUES (301,1,1,'91500008',0,'','',0,'',3,3,'91500009');
