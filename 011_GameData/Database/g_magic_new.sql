DROP TABLE IF EXISTS `g_magic_new`;
CREATE TABLE `g_magic_new` (`magicId` INT NOT NULL, `level` INT NOT NULL, `levelUpNeedMoney` INT NOT NULL, `name` TEXT NOT NULL, `magicDesc` TEXT NOT NULL, `magicType` INT NOT NULL, `icon` TEXT NOT NULL, `isPassive` TINYINT NOT NULL, `triggerCondition` TEXT NOT NULL, `probability` INT NOT NULL, `needMP` TEXT NOT NULL, `Damage` TEXT NOT NULL, `buffer1TriggerCondition` TEXT NOT NULL, `buffeDamage1` TEXT NOT NULL, `buffer2TriggerCondition` TEXT NOT NULL, `buffeDamage2` TEXT NOT NULL, `buffer3TriggerCondition` TEXT NOT NULL, `buffeDamage3` TEXT NOT NULL, `forAddMagicAttr` TEXT NOT NULL, `levelDesc` TEXT NOT NULL);
INSERT INTO `g_magic_new` VALUES (2001,1,0,'Fireball','200102',1,'',0,'',0,'10','{"value":20}','','','','','','','','');
INSERT INTO `g_magic_new` VALUES (2001,2,100,'Fireball','200102',1,'',0,'',0,'10','{"value":40}','','','','','','','','');
INSERT INTO `g_magic_new` VALUES (2002,1,0,'200201','200202',1,'',0,'',0,'15','{"value":30}','','','','','','','','');
INSERT INTO `g_magic_new` VALUES (2002,2,150,'200201','200202',1,'',0,'',0,'15','{"value":60}','','','','','','','','');
