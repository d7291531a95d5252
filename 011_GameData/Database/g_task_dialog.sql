DROP TABLE IF EXISTS `g_task_dialog`;
CREATE TABLE `g_task_dialog` (`TalkID` INT NOT NULL, `Num` INT NOT NULL, `Type` INT NOT NULL, `Picture` TEXT NOT NULL, `Model_SceneID` TEXT NOT NULL, `Character_ID1` INT NOT NULL, `Act1` TEXT NOT NULL, `Character_ID2` INT NOT NULL, `Act2` TEXT NOT NULL, `CGID` INT NOT NULL, `Name` TEXT NOT NULL, `Dialog` TEXT NOT NULL, `Sound` TEXT NOT NULL, `SoundInfo` TEXT NOT NULL, `EffectIDHead` INT NOT NULL, `EffectIDTail` INT NOT NULL, `BG` TEXT NOT NULL);
INSERT INTO `g_task_dialog` VALUES (1001,1,3,'','',0,'',0,'',0,'Teacher','Welcome to the school.','','',0,0,'');
INSERT INTO `g_task_dialog` VALUES (1001,2,3,'','',0,'',0,'',0,'Teacher','Come and see me after class.','','',0,0,'');
INSERT INTO `g_task_dialog` VALUES (1002,1,3,'','',0,'',0,'',0,'Shopkeeper','Have a look around.','','',0,0,'');
INSERT INTO `g_task_dialog` VALUES (1003,1,3,'','',0,'',0,'',0,'Roommate','Let us tidy up.','','',0,0,'');
INSERT INTO `g_task_dialog` VALUES (1301,1,3,'','',0,'',0,'',0,'1217001000','91330001','','',0,0,'');
INSERT INTO `g_task_dialog` VALUES (1301,2,3,'','',0,'',0,'',0,'','91330002','','',0,0,'');
