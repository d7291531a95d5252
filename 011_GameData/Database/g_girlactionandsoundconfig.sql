DROP TABLE IF EXISTS `g_girlactionandsoundconfig`;
CREATE TABLE `g_girlactionandsoundconfig` (`ID` INT NOT NULL, `GirlID` INT NOT NULL, `PartID` INT NOT NULL, `IsAgree` INT NOT NULL, `ActionName` TEXT NOT NULL, `SoundName` TEXT NOT NULL, `HomeLevNeed` INT NOT NULL, `GoodsIDNeed` INT NOT NULL, `IntimacyLevNeed` INT NOT NULL, `SoundDelayTime` FLOAT NOT NULL, `Prob` FLOAT NOT NULL);
