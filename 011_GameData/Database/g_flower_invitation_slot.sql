DROP TABLE IF EXISTS `g_flower_invitation_slot`;
CREATE TABLE `g_flower_invitation_slot` (`slotId` INT NOT NULL, `openTips` TEXT NOT NULL);
INSERT INTO `g_flower_invitation_slot` VALUES (1,'');
INSERT INTO `g_flower_invitation_slot` VALUES (2,'91900201');
INSERT INTO `g_flower_invitation_slot` VALUES (3,'91900202');
