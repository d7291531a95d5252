DROP TABLE IF EXISTS `g_flower_invitation_slot`;
CREATE TABLE `g_flower_invitation_slot` (`slotId` INT NOT NULL, `openTips` TEXT NOT NULL);
