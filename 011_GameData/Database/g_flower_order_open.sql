DROP TABLE IF EXISTS `g_flower_order_open`;
CREATE TABLE `g_flower_order_open` (`order_id` INT NOT NULL, `order_type` INT NOT NULL, `openTips` TEXT NOT NULL);
