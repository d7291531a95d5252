DROP TABLE IF EXISTS `g_maps_buffer_cell`;
CREATE TABLE `g_maps_buffer_cell` (`Id` INT NOT NULL, `bufferCellId` INT NOT NULL, `taskId` INT NOT NULL, `icon` TEXT NOT NULL, `weight` INT NOT NULL);
INSERT INTO `g_maps_buffer_cell` VALUES (1,1,91501,'',1);
