DROP TABLE IF EXISTS `g_girl_dream`;
CREATE TABLE `g_girl_dream` (`Dream_ID` INT NOT NULL, `Girl_ID` INT NOT NULL, `Dream_Type` INT NOT NULL, `Dream_Value` TEXT NOT NULL, `Add_Fate` INT NOT NULL, `Dream_Txt` TEXT NOT NULL);
INSERT INTO `g_girl_dream` VALUES (1,1217001000,1,'13001:1,13002:1',0,'She dreams of a day out: a hairpin and a music box.');
INSERT INTO `g_girl_dream` VALUES (2,1217001000,1,'13001:2',0,'She dreams of hairpins: two of them.');
