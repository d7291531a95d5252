DROP TABLE IF EXISTS `g_work`;
CREATE TABLE `g_work` (`Job_ID` INT NOT NULL, `Rarity_Level` INT NOT NULL, `Probability` INT NOT NULL, `Limit_Cont` INT NOT NULL, `Industry` INT NOT NULL, `Job_Name` TEXT NOT NULL, `Job_Describe` TEXT NOT NULL, `Job_Icon` TEXT NOT NULL, `Cost_Time` INT NOT NULL, `Need_RoleLv` INT NOT NULL, `Need_Staff` INT NOT NULL, `Need_Energy` INT NOT NULL, `Reward_Exp` INT NOT NULL, `Reward_Money` INT NOT NULL, `Reward_Company_Money` INT NOT NULL, `Reward_Company_Exp` INT NOT NULL, `Reward_Contribution` INT NOT NULL, `Reward_Liveness` INT NOT NULL);
INSERT INTO `g_work` VALUES (80101,1,40,3,801,'91100101','Serve coffee at the corner cafe.','Work80101',600,1,0,5,20,300,0,0,0,0);
INSERT INTO `g_work` VALUES (80102,2,30,2,801,'91100102','Hand out flyers at the station.','Work80102',1800,1,0,10,40,600,0,0,0,0);
INSERT INTO `g_work` VALUES (80103,3,20,1,801,'91100103','Help at a studio photo shoot.','Work80103',3600,1,0,15,80,1200,0,0,0,0);
INSERT INTO `g_work` VALUES (80104,2,30,2,801,'91100104','Mind the shop counter.','Work80104',1200,1,0,8,30,450,0,0,0,0);
INSERT INTO `g_work` VALUES (80201,1,40,3,802,'91100105','Run errands between the offices of the company.','Work80201',600,1,1,5,20,0,100,10,5,10);
INSERT INTO `g_work` VALUES (80202,2,30,2,802,'91100106','Visit a client for the company.','Work80202',1800,1,1,10,40,0,200,20,10,20);
INSERT INTO `g_work` VALUES (80203,3,20,1,802,'91100107','Keep the stand of the company at the trade fair.','Work80203',3600,1,2,15,80,0,400,40,20,30);
