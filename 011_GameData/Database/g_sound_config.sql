DROP TABLE IF EXISTS `g_sound_config`;
CREATE TABLE `g_sound_config` (`SoundName` TEXT NOT NULL, `AudioClip` TEXT NOT NULL, `StartDelayTime` FLOAT NOT NULL, `DelayTime` FLOAT NOT NULL, `Volume` FLOAT NOT NULL, `IsCache` TINYINT NOT NULL);
