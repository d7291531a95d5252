DROP TABLE IF EXISTS `g_buffer`;
CREATE TABLE `g_buffer` (`Id` INT NOT NULL, `fromMagicId` INT NOT NULL, `name` TEXT NOT NULL, `icon` TEXT NOT NULL, `isShowIcon` INT NOT NULL, `effect` TEXT NOT NULL, `desc` TEXT NOT NULL, `effectDesc` TEXT NOT NULL, `effectDescPosition` INT NOT NULL);
