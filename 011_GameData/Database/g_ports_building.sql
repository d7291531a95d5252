DROP TABLE IF EXISTS `g_ports_building`;
CREATE TABLE `g_ports_building` (`Port_ID` INT NOT NULL, `Build_ID` INT NOT NULL, `NeedSP` INT UNSIGNED NOT NULL);
