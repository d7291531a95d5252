DROP TABLE IF EXISTS `g_rest_animation`;
CREATE TABLE `g_rest_animation` (`Room_ID` INT NOT NULL, `Position_One` TEXT NOT NULL, `Rotation_One` TEXT NOT NULL, `Camera_Animation_One` TEXT NOT NULL, `Animator_One` TEXT NOT NULL, `AnimationOne_Time` FLOAT NOT NULL, `Position_Two` TEXT NOT NULL, `Rotation_Two` TEXT NOT NULL, `Camera_Animation_Two` TEXT NOT NULL, `Animator_Two` TEXT NOT NULL, `AnimationTwo_Time` FLOAT NOT NULL);
INSERT INTO `g_rest_animation` VALUES (1,'0,0,0','0,180,0','Rest_Camera_One','Rest_One',1,'0,0,0','0,180,0','Rest_Camera_Two','Rest_Two',1);
INSERT INTO `g_rest_animation` VALUES (2,'0,0,0','0,180,0','Rest_Camera_One','Rest_One',1,'0,0,0','0,180,0','Rest_Camera_Two','Rest_Two',1);
INSERT INTO `g_rest_animation` VALUES (3,'0,0,0','0,180,0','Rest_Camera_One','Rest_One',1,'0,0,0','0,180,0','Rest_Camera_Two','Rest_Two',1);
