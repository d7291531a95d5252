public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes value to dest by choosing the writer that belongs to key. The key and the runtime
	/// type of value must agree. Each case casts value to exactly one type, so an object of another
	/// type throws InvalidCastException before anything reaches dest. This switch maps keys to
	/// types in the same way as the Deserialize switch below, case by case. An object written under
	/// one key is read back through the same key, so changing one mapping means changing the other
	/// in the same way.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
	{
		// The keys run without gaps from 0 to 101, with one case per type, 102 cases in all.
		// Example: key 2 with a GS2C_Send_Degree_Up_Res instance passes the cast and is handed to
		// WriteGS2C_Send_Degree_Up_Res. The same key with a WarShip_Basic_Info instance fails at
		// the cast, and WriteWarShip_Basic_Info is never called for it.
		switch (key)
		{
		// Any key without a case returns silently, including a negative key or 102 and above. No
		// bytes go to dest and no exception is raised here, so the caller sees an empty write
		// rather than an error. The default case is listed first, but a C# switch does not depend
		// on case order for matching.
		default:
			return;
		// Each case does one cast and one call, then returns, and C# forbids fall-through between
		// non-empty cases. Adding a type therefore means adding a new case with its own return
		// here, and a matching case under the same key in Deserialize.
		case 0:
			WriteGS2C_Search_Company_Res((rennotia.GS2C_Search_Company_Res)value, dest);
			return;
		// Nested types often take the key just before the type that contains them.
		// WarShip_Basic_Info at 1 comes before its enclosing GS2C_Send_Degree_Up_Res at 2, and
		// Skill at 9 comes before GS2C_Skill_Mes_Res at 10. The cast names a nested type through
		// its outer class, so short names such as Skill or Buddy cannot collide with a like-named
		// type nested elsewhere.
		case 1:
			WriteWarShip_Basic_Info((rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, dest);
			return;
		case 2:
			WriteGS2C_Send_Degree_Up_Res((rennotia.GS2C_Send_Degree_Up_Res)value, dest);
			return;
		case 3:
			WriteGS2C_Send_Email_Res((rennotia.GS2C_Send_Email_Res)value, dest);
			return;
		case 4:
			WriteGS2C_Shop_Buy_Res((rennotia.GS2C_Shop_Buy_Res)value, dest);
			return;
		case 5:
			WriteGS2C_Shop_Get_Goods_Res((rennotia.GS2C_Shop_Get_Goods_Res)value, dest);
			return;
		case 6:
			WriteGS2C_Shop_Push_Goods_Res((rennotia.GS2C_Shop_Push_Goods_Res)value, dest);
			return;
		case 7:
			WriteGS2C_Shop_Refresh_Res((rennotia.GS2C_Shop_Refresh_Res)value, dest);
			return;
		case 8:
			WriteGS2C_Skill_Change_Res((rennotia.GS2C_Skill_Change_Res)value, dest);
			return;
		case 9:
			WriteSkill((rennotia.GS2C_Skill_Mes_Res.Skill)value, dest);
			return;
		case 10:
			WriteGS2C_Skill_Mes_Res((rennotia.GS2C_Skill_Mes_Res)value, dest);
			return;
		case 11:
			WriteGS2C_Statistics_Client_Res((rennotia.GS2C_Statistics_Client_Res)value, dest);
			return;
		case 12:
			WriteBuddy((rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)value, dest);
			return;
		case 13:
			WriteGS2C_Subject_Get_Buddy_Res((rennotia.GS2C_Subject_Get_Buddy_Res)value, dest);
			return;
		case 14:
			WriteSubject((rennotia.GS2C_Subject_Get_Res.Subject)value, dest);
			return;
		case 15:
			WriteGS2C_Subject_Get_Res((rennotia.GS2C_Subject_Get_Res)value, dest);
			return;
		case 16:
			WriteGS2C_Subject_Properties_Res((rennotia.GS2C_Subject_Properties_Res)value, dest);
			return;
		case 17:
			WriteGS2C_Subject_RewardExtra_Res((rennotia.GS2C_Subject_RewardExtra_Res)value, dest);
			return;
		case 18:
			WriteGS2C_Subject_Study_Flash_Res((rennotia.GS2C_Subject_Study_Flash_Res)value, dest);
			return;
		case 19:
			WriteGS2C_Subject_Study_Res((rennotia.GS2C_Subject_Study_Res)value, dest);
			return;
		case 20:
			WriteNotice_Detail((rennotia.Notice_Detail)value, dest);
			return;
		case 21:
			WriteGS2C_System_Notice_Res((rennotia.GS2C_System_Notice_Res)value, dest);
			return;
		case 22:
			WriteGS2C_TaskDaily_Accelerate_Res((rennotia.GS2C_TaskDaily_Accelerate_Res)value, dest);
			return;
		case 23:
			WriteGS2C_TaskDaily_CanComplete_Res((rennotia.GS2C_TaskDaily_CanComplete_Res)value, dest);
			return;
		// One message can own several keys in a row. ItemInfo at 24 and SkillInfo at 25 are both
		// nested in GS2C_TaskDaily_Complete_Res, which follows at 26. Each of the three has its
		// own writer.
		case 24:
			WriteItemInfo((rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)value, dest);
			return;
		case 25:
			WriteSkillInfo((rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)value, dest);
			return;
		case 26:
			WriteGS2C_TaskDaily_Complete_Res((rennotia.GS2C_TaskDaily_Complete_Res)value, dest);
			return;
		case 27:
			WriteGS2C_TaskDaily_Flush_CanComplete_Res((rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, dest);
			return;
		case 28:
			WriteTaskDailyInfo((rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, dest);
			return;
		case 29:
			WriteGS2C_TaskDaily_GetList_Res((rennotia.GS2C_TaskDaily_GetList_Res)value, dest);
			return;
		case 30:
			WriteGS2C_TaskDaily_GetRandom_Res((rennotia.GS2C_TaskDaily_GetRandom_Res)value, dest);
			return;
		case 31:
			WriteGS2C_TaskDaily_GetRunning_Res((rennotia.GS2C_TaskDaily_GetRunning_Res)value, dest);
			return;
		case 32:
			WriteGS2C_TaskDaily_Quit_Res((rennotia.GS2C_TaskDaily_Quit_Res)value, dest);
			return;
		case 33:
			WriteGS2C_Task_Accept_Res((rennotia.GS2C_Task_Accept_Res)value, dest);
			return;
		case 34:
			WriteReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item)value, dest);
			return;
		case 35:
			WriteGS2C_Task_Complete_Res((rennotia.GS2C_Task_Complete_Res)value, dest);
			return;
		case 36:
			WriteGS2C_Task_Delete_Res((rennotia.GS2C_Task_Delete_Res)value, dest);
			return;
		case 37:
			WriteGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, dest);
			return;
		case 38:
			WriteGS2C_Task_GetAccept_Res((rennotia.GS2C_Task_GetAccept_Res)value, dest);
			return;
		case 39:
			WriteGS2C_Task_GetCompleted_Res((rennotia.GS2C_Task_GetCompleted_Res)value, dest);
			return;
		case 40:
			WriteGetLabels_TaskItem((rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)value, dest);
			return;
		case 41:
			WriteGS2C_Task_GetLabels_Res((rennotia.GS2C_Task_GetLabels_Res)value, dest);
			return;
		case 42:
			WriteGetRunning_TaskItem((rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, dest);
			return;
		case 43:
			WriteGS2C_Task_GetRunning_Res((rennotia.GS2C_Task_GetRunning_Res)value, dest);
			return;
		case 44:
			WriteKill_NPC_TaskItem((rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, dest);
			return;
		case 45:
			WriteGS2C_Task_Kill_NPC_Number_Res((rennotia.GS2C_Task_Kill_NPC_Number_Res)value, dest);
			return;
		case 46:
			WriteGS2C_Task_Pass_Copy_Res((rennotia.GS2C_Task_Pass_Copy_Res)value, dest);
			return;
		case 47:
			WriteRandomTask((rennotia.GS2C_Task_Port_Res.RandomTask)value, dest);
			return;
		case 48:
			WriteGS2C_Task_Port_Res((rennotia.GS2C_Task_Port_Res)value, dest);
			return;
		case 49:
			WriteRewardInfo((rennotia.GS2C_Task_Take_Picture_Res.RewardInfo)value, dest);
			return;
		case 50:
			WriteGS2C_Task_Take_Picture_Res((rennotia.GS2C_Task_Take_Picture_Res)value, dest);
			return;
		case 51:
			WriteGS2C_Term_Choose_Dept_Res((rennotia.GS2C_Term_Choose_Dept_Res)value, dest);
			return;
		case 52:
			WriteGS2C_Term_IsFinish_Res((rennotia.GS2C_Term_IsFinish_Res)value, dest);
			return;
		case 53:
			WriteGS2C_Title_Res((rennotia.GS2C_Title_Res)value, dest);
			return;
		case 54:
			WriteTowers_State((rennotia.GS2C_Tower_BaseInfo_Res.Towers_State)value, dest);
			return;
		case 55:
			WriteGS2C_Tower_BaseInfo_Res((rennotia.GS2C_Tower_BaseInfo_Res)value, dest);
			return;
		case 56:
			WriteGS2C_Tower_Buff_Res((rennotia.GS2C_Tower_Buff_Res)value, dest);
			return;
		case 57:
			WriteGS2C_Tower_Exit_Res((rennotia.GS2C_Tower_Exit_Res)value, dest);
			return;
		case 58:
			WriteGS2C_Transform_MagicStone_Res((rennotia.GS2C_Transform_MagicStone_Res)value, dest);
			return;
		case 59:
			// GS2C_TreasureIsland_Initial_Res has two nested types, Treasure_Log_Global at 59 and
			// Treasure_Dic at 60, and takes 61 itself. The lottery message that follows repeats
			// the pattern with TreasureLog at 62 before GS2C_TreasureIsland_Lottery_Res at 63.
			WriteTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, dest);
			return;
		case 60:
			WriteTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, dest);
			return;
		case 61:
			WriteGS2C_TreasureIsland_Initial_Res((rennotia.GS2C_TreasureIsland_Initial_Res)value, dest);
			return;
		case 62:
			WriteTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, dest);
			return;
		case 63:
			WriteGS2C_TreasureIsland_Lottery_Res((rennotia.GS2C_TreasureIsland_Lottery_Res)value, dest);
			return;
		case 64:
			WriteGS2C_Update_Role_Avatar_Res((rennotia.GS2C_Update_Role_Avatar_Res)value, dest);
			return;
		case 65:
			WriteGS2C_Update_Role_Birthday_Res((rennotia.GS2C_Update_Role_Birthday_Res)value, dest);
			return;
		case 66:
			WriteGS2C_Update_Role_Family_Res((rennotia.GS2C_Update_Role_Family_Res)value, dest);
			return;
		case 67:
			WriteGS2C_Update_Role_Fleet_Name_Msg_Res((rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)value, dest);
			return;
		case 68:
			WriteGS2C_Update_Role_Fleet_Name_Res((rennotia.GS2C_Update_Role_Fleet_Name_Res)value, dest);
			return;
		case 69:
			WriteGS2C_Update_Role_Girl_Name_Res((rennotia.GS2C_Update_Role_Girl_Name_Res)value, dest);
			return;
		case 70:
			WriteGS2C_Update_Role_School_Name_Res((rennotia.GS2C_Update_Role_School_Name_Res)value, dest);
			return;
		case 71:
			WriteGS2C_Vip_Func_Switch_Res((rennotia.GS2C_Vip_Func_Switch_Res)value, dest);
			return;
		case 72:
			WriteGS2C_Vip_Get_Info_Res((rennotia.GS2C_Vip_Get_Info_Res)value, dest);
			return;
		case 73:
			WriteGS2C_Vip_Get_List_Res((rennotia.GS2C_Vip_Get_List_Res)value, dest);
			return;
		case 74:
			// MonthCard at 74 is nested in GS2C_Vip_Get_Player_Res at 75, keeping the pattern of
			// nested type first, then its container.
			WriteMonthCard((rennotia.GS2C_Vip_Get_Player_Res.MonthCard)value, dest);
			return;
		case 75:
			WriteGS2C_Vip_Get_Player_Res((rennotia.GS2C_Vip_Get_Player_Res)value, dest);
			return;
		case 76:
			WriteWeekMagazineInfo((rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo)value, dest);
			return;
		case 77:
			WriteGS2C_Week_Magazine_Ranking_Res((rennotia.GS2C_Week_Magazine_Ranking_Res)value, dest);
			return;
		// Keys 78 to 83 mix types whose names end in Req with types whose names end in Res. The
		// switch treats them all alike: any type that has a key is written the same way, whatever
		// its name says.
		case 78:
			WriteItem_Store_Buy_Item_Req((rennotia.Item_Store_Buy_Item_Req)value, dest);
			return;
		case 79:
			WriteItem_Store_Buy_Item_Res((rennotia.Item_Store_Buy_Item_Res)value, dest);
			return;
		case 80:
			WriteItem_Store_Get_All_Req((rennotia.Item_Store_Get_All_Req)value, dest);
			return;
		case 81:
			WriteItem_Store_Get_All_Res((rennotia.Item_Store_Get_All_Res)value, dest);
			return;
		case 82:
			WriteLoad_Game_Req((rennotia.Load_Game_Req)value, dest);
			return;
		case 83:
			WriteLoad_Game_Res((rennotia.Load_Game_Res)value, dest);
			return;
		// Keys 84 to 91 form the run of LS2C types. Within that run they appear in name order,
		// from LS2C_Account_Bind_Res to LS2C_Channel_Verify_DL_Res.
		case 84:
			WriteLS2C_Account_Bind_Res((rennotia.LS2C_Account_Bind_Res)value, dest);
			return;
		case 85:
			WriteLS2C_Account_Code_Res((rennotia.LS2C_Account_Code_Res)value, dest);
			return;
		case 86:
			WriteLS2C_Account_Register_Bind_Res((rennotia.LS2C_Account_Register_Bind_Res)value, dest);
			return;
		case 87:
			WriteLS2C_Account_Register_Res((rennotia.LS2C_Account_Register_Res)value, dest);
			return;
		case 88:
			WriteLS2C_Account_Unbind_Res((rennotia.LS2C_Account_Unbind_Res)value, dest);
			return;
		case 89:
			WriteLS2C_Channel_And_Version_Res((rennotia.LS2C_Channel_And_Version_Res)value, dest);
			return;
		case 90:
			WriteLS2C_Channel_Verify_91_Res((rennotia.LS2C_Channel_Verify_91_Res)value, dest);
			return;
		case 91:
			WriteLS2C_Channel_Verify_DL_Res((rennotia.LS2C_Channel_Verify_DL_Res)value, dest);
			return;
		// From 92 on, the keys name top-level types whose names carry no GS2C, LS2C, Req or Res
		// part, such as Company_Info, Shop_Goods and Item_Pack. They are dispatched exactly like
		// the message types above.
		case 92:
			WriteCompany_Info((rennotia.Company_Info)value, dest);
			return;
		case 93:
			WriteShop_Goods((rennotia.Shop_Goods)value, dest);
			return;
		case 94:
			WriteSubject_RewardExtra((rennotia.Subject_RewardExtra)value, dest);
			return;
		case 95:
			WriteTaskDaily_Mes((rennotia.TaskDaily_Mes)value, dest);
			return;
		case 96:
			WriteBI_Vip_Mes((rennotia.BI_Vip_Mes)value, dest);
			return;
		case 97:
			WriteMagazine_Info((rennotia.Magazine_Info)value, dest);
			return;
		case 98:
			WriteItem_Pack((rennotia.Item_Pack)value, dest);
			return;
		case 99:
			WriteDepartment_Info((rennotia.Department_Info)value, dest);
			return;
		// Here the order flips. Player_Item at 100 comes before its nested Player_Item_Base at
		// 101, so key order alone does not tell which of two types contains the other.
		case 100:
			WritePlayer_Item((rennotia.Player_Item)value, dest);
			return;
		// 101 is the highest key. A type added after it needs a case in both switches. Otherwise
		// this method writes nothing for it, and Deserialize returns null for it.
		case 101:
			WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest);
			return;
		}
	}

	/// <summary>
	/// Reads from source into the type chosen by key and returns whatever the chosen reader
	/// returns. Callers should take that returned object as the result rather than assume value
	/// itself was filled in. value is cast to the key's type before the call, so a value of another
	/// runtime type throws InvalidCastException before anything is read from source. The
	/// key-to-type mapping is the same as in Serialize above.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
	{
		// Every case returns directly, so control cannot pass from one case into another. The only
		// path that returns without calling a reader is the default.
		switch (key)
		{
		// A key without a case yields null and reads nothing from source. Callers must therefore
		// handle null as a possible result, and the stream stays where it was for this call.
		default:
			return null;
		// Example: key 0 calls ReadGS2C_Search_Company_Res with value cast to
		// GS2C_Search_Company_Res, and the method returns what that reader returns. Key 0 with a
		// value of any other type fails at the cast, so source is left untouched.
		case 0:
			return ReadGS2C_Search_Company_Res((rennotia.GS2C_Search_Company_Res)value, source);
		// As in Serialize, key 1 belongs to WarShip_Basic_Info nested in GS2C_Send_Degree_Up_Res.
		// Reading it under key 2 instead would cast value to the enclosing type and call a
		// different reader.
		case 1:
			return ReadWarShip_Basic_Info((rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, source);
		case 2:
			return ReadGS2C_Send_Degree_Up_Res((rennotia.GS2C_Send_Degree_Up_Res)value, source);
		case 3:
			return ReadGS2C_Send_Email_Res((rennotia.GS2C_Send_Email_Res)value, source);
		case 4:
			return ReadGS2C_Shop_Buy_Res((rennotia.GS2C_Shop_Buy_Res)value, source);
		case 5:
			return ReadGS2C_Shop_Get_Goods_Res((rennotia.GS2C_Shop_Get_Goods_Res)value, source);
		case 6:
			return ReadGS2C_Shop_Push_Goods_Res((rennotia.GS2C_Shop_Push_Goods_Res)value, source);
		case 7:
			return ReadGS2C_Shop_Refresh_Res((rennotia.GS2C_Shop_Refresh_Res)value, source);
		case 8:
			return ReadGS2C_Skill_Change_Res((rennotia.GS2C_Skill_Change_Res)value, source);
		case 9:
			return ReadSkill((rennotia.GS2C_Skill_Mes_Res.Skill)value, source);
		case 10:
			return ReadGS2C_Skill_Mes_Res((rennotia.GS2C_Skill_Mes_Res)value, source);
		case 11:
			return ReadGS2C_Statistics_Client_Res((rennotia.GS2C_Statistics_Client_Res)value, source);
		case 12:
			return ReadBuddy((rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)value, source);
		case 13:
			return ReadGS2C_Subject_Get_Buddy_Res((rennotia.GS2C_Subject_Get_Buddy_Res)value, source);
		case 14:
			return ReadSubject((rennotia.GS2C_Subject_Get_Res.Subject)value, source);
		case 15:
			return ReadGS2C_Subject_Get_Res((rennotia.GS2C_Subject_Get_Res)value, source);
		case 16:
			return ReadGS2C_Subject_Properties_Res((rennotia.GS2C_Subject_Properties_Res)value, source);
		case 17:
			return ReadGS2C_Subject_RewardExtra_Res((rennotia.GS2C_Subject_RewardExtra_Res)value, source);
		case 18:
			return ReadGS2C_Subject_Study_Flash_Res((rennotia.GS2C_Subject_Study_Flash_Res)value, source);
		case 19:
			return ReadGS2C_Subject_Study_Res((rennotia.GS2C_Subject_Study_Res)value, source);
		case 20:
			return ReadNotice_Detail((rennotia.Notice_Detail)value, source);
		case 21:
			return ReadGS2C_System_Notice_Res((rennotia.GS2C_System_Notice_Res)value, source);
		case 22:
			return ReadGS2C_TaskDaily_Accelerate_Res((rennotia.GS2C_TaskDaily_Accelerate_Res)value, source);
		case 23:
			return ReadGS2C_TaskDaily_CanComplete_Res((rennotia.GS2C_TaskDaily_CanComplete_Res)value, source);
		// ItemInfo at 24 and SkillInfo at 25 are both nested in GS2C_TaskDaily_Complete_Res at 26.
		// Each pairs with its own reader, so swapping these two keys would make the casts fail for
		// every such value.
		case 24:
			return ReadItemInfo((rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)value, source);
		case 25:
			return ReadSkillInfo((rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)value, source);
		case 26:
			return ReadGS2C_TaskDaily_Complete_Res((rennotia.GS2C_TaskDaily_Complete_Res)value, source);
		case 27:
			return ReadGS2C_TaskDaily_Flush_CanComplete_Res((rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, source);
		case 28:
			return ReadTaskDailyInfo((rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, source);
		case 29:
			return ReadGS2C_TaskDaily_GetList_Res((rennotia.GS2C_TaskDaily_GetList_Res)value, source);
		case 30:
			return ReadGS2C_TaskDaily_GetRandom_Res((rennotia.GS2C_TaskDaily_GetRandom_Res)value, source);
		case 31:
			return ReadGS2C_TaskDaily_GetRunning_Res((rennotia.GS2C_TaskDaily_GetRunning_Res)value, source);
		case 32:
			return ReadGS2C_TaskDaily_Quit_Res((rennotia.GS2C_TaskDaily_Quit_Res)value, source);
		case 33:
			return ReadGS2C_Task_Accept_Res((rennotia.GS2C_Task_Accept_Res)value, source);
		case 34:
			return ReadReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item)value, source);
		case 35:
			return ReadGS2C_Task_Complete_Res((rennotia.GS2C_Task_Complete_Res)value, source);
		case 36:
			return ReadGS2C_Task_Delete_Res((rennotia.GS2C_Task_Delete_Res)value, source);
		case 37:
			return ReadGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, source);
		case 38:
			return ReadGS2C_Task_GetAccept_Res((rennotia.GS2C_Task_GetAccept_Res)value, source);
		case 39:
			return ReadGS2C_Task_GetCompleted_Res((rennotia.GS2C_Task_GetCompleted_Res)value, source);
		case 40:
			return ReadGetLabels_TaskItem((rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)value, source);
		case 41:
			return ReadGS2C_Task_GetLabels_Res((rennotia.GS2C_Task_GetLabels_Res)value, source);
		case 42:
			return ReadGetRunning_TaskItem((rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, source);
		case 43:
			return ReadGS2C_Task_GetRunning_Res((rennotia.GS2C_Task_GetRunning_Res)value, source);
		case 44:
			return ReadKill_NPC_TaskItem((rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, source);
		case 45:
			return ReadGS2C_Task_Kill_NPC_Number_Res((rennotia.GS2C_Task_Kill_NPC_Number_Res)value, source);
		case 46:
			return ReadGS2C_Task_Pass_Copy_Res((rennotia.GS2C_Task_Pass_Copy_Res)value, source);
		case 47:
			return ReadRandomTask((rennotia.GS2C_Task_Port_Res.RandomTask)value, source);
		case 48:
			return ReadGS2C_Task_Port_Res((rennotia.GS2C_Task_Port_Res)value, source);
		case 49:
			return ReadRewardInfo((rennotia.GS2C_Task_Take_Picture_Res.RewardInfo)value, source);
		case 50:
			return ReadGS2C_Task_Take_Picture_Res((rennotia.GS2C_Task_Take_Picture_Res)value, source);
		case 51:
			return ReadGS2C_Term_Choose_Dept_Res((rennotia.GS2C_Term_Choose_Dept_Res)value, source);
		case 52:
			return ReadGS2C_Term_IsFinish_Res((rennotia.GS2C_Term_IsFinish_Res)value, source);
		case 53:
			return ReadGS2C_Title_Res((rennotia.GS2C_Title_Res)value, source);
		case 54:
			return ReadTowers_State((rennotia.GS2C_Tower_BaseInfo_Res.Towers_State)value, source);
		case 55:
			return ReadGS2C_Tower_BaseInfo_Res((rennotia.GS2C_Tower_BaseInfo_Res)value, source);
		case 56:
			return ReadGS2C_Tower_Buff_Res((rennotia.GS2C_Tower_Buff_Res)value, source);
		case 57:
			return ReadGS2C_Tower_Exit_Res((rennotia.GS2C_Tower_Exit_Res)value, source);
		case 58:
			return ReadGS2C_Transform_MagicStone_Res((rennotia.GS2C_Transform_MagicStone_Res)value, source);
		case 59:
			return ReadTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, source);
		case 60:
			return ReadTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, source);
		case 61:
			return ReadGS2C_TreasureIsland_Initial_Res((rennotia.GS2C_TreasureIsland_Initial_Res)value, source);
		// TreasureLog at 62 is nested in GS2C_TreasureIsland_Lottery_Res at 63. Its key sits just
		// before its container, as in Serialize.
		case 62:
			return ReadTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, source);
		case 63:
			return ReadGS2C_TreasureIsland_Lottery_Res((rennotia.GS2C_TreasureIsland_Lottery_Res)value, source);
		case 64:
			return ReadGS2C_Update_Role_Avatar_Res((rennotia.GS2C_Update_Role_Avatar_Res)value, source);
		case 65:
			return ReadGS2C_Update_Role_Birthday_Res((rennotia.GS2C_Update_Role_Birthday_Res)value, source);
		case 66:
			return ReadGS2C_Update_Role_Family_Res((rennotia.GS2C_Update_Role_Family_Res)value, source);
		case 67:
			return ReadGS2C_Update_Role_Fleet_Name_Msg_Res((rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)value, source);
		case 68:
			return ReadGS2C_Update_Role_Fleet_Name_Res((rennotia.GS2C_Update_Role_Fleet_Name_Res)value, source);
		case 69:
			return ReadGS2C_Update_Role_Girl_Name_Res((rennotia.GS2C_Update_Role_Girl_Name_Res)value, source);
		case 70:
			return ReadGS2C_Update_Role_School_Name_Res((rennotia.GS2C_Update_Role_School_Name_Res)value, source);
		case 71:
			return ReadGS2C_Vip_Func_Switch_Res((rennotia.GS2C_Vip_Func_Switch_Res)value, source);
		case 72:
			return ReadGS2C_Vip_Get_Info_Res((rennotia.GS2C_Vip_Get_Info_Res)value, source);
		case 73:
			return ReadGS2C_Vip_Get_List_Res((rennotia.GS2C_Vip_Get_List_Res)value, source);
		case 74:
			return ReadMonthCard((rennotia.GS2C_Vip_Get_Player_Res.MonthCard)value, source);
		case 75:
			return ReadGS2C_Vip_Get_Player_Res((rennotia.GS2C_Vip_Get_Player_Res)value, source);
		case 76:
			return ReadWeekMagazineInfo((rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo)value, source);
		case 77:
			return ReadGS2C_Week_Magazine_Ranking_Res((rennotia.GS2C_Week_Magazine_Ranking_Res)value, source);
		case 78:
			return ReadItem_Store_Buy_Item_Req((rennotia.Item_Store_Buy_Item_Req)value, source);
		case 79:
			return ReadItem_Store_Buy_Item_Res((rennotia.Item_Store_Buy_Item_Res)value, source);
		case 80:
			return ReadItem_Store_Get_All_Req((rennotia.Item_Store_Get_All_Req)value, source);
		case 81:
			return ReadItem_Store_Get_All_Res((rennotia.Item_Store_Get_All_Res)value, source);
		case 82:
			return ReadLoad_Game_Req((rennotia.Load_Game_Req)value, source);
		case 83:
			return ReadLoad_Game_Res((rennotia.Load_Game_Res)value, source);
		// Keys 84 to 91 read the LS2C types in the same order in which Serialize writes them.
		case 84:
			return ReadLS2C_Account_Bind_Res((rennotia.LS2C_Account_Bind_Res)value, source);
		case 85:
			return ReadLS2C_Account_Code_Res((rennotia.LS2C_Account_Code_Res)value, source);
		case 86:
			return ReadLS2C_Account_Register_Bind_Res((rennotia.LS2C_Account_Register_Bind_Res)value, source);
		case 87:
			return ReadLS2C_Account_Register_Res((rennotia.LS2C_Account_Register_Res)value, source);
		case 88:
			return ReadLS2C_Account_Unbind_Res((rennotia.LS2C_Account_Unbind_Res)value, source);
		case 89:
			return ReadLS2C_Channel_And_Version_Res((rennotia.LS2C_Channel_And_Version_Res)value, source);
		case 90:
			return ReadLS2C_Channel_Verify_91_Res((rennotia.LS2C_Channel_Verify_91_Res)value, source);
		case 91:
			return ReadLS2C_Channel_Verify_DL_Res((rennotia.LS2C_Channel_Verify_DL_Res)value, source);
		// The top-level types from 92 to 99 are read here through the same cast-then-call shape as
		// the message types.
		case 92:
			return ReadCompany_Info((rennotia.Company_Info)value, source);
		case 93:
			return ReadShop_Goods((rennotia.Shop_Goods)value, source);
		case 94:
			return ReadSubject_RewardExtra((rennotia.Subject_RewardExtra)value, source);
		case 95:
			return ReadTaskDaily_Mes((rennotia.TaskDaily_Mes)value, source);
		case 96:
			return ReadBI_Vip_Mes((rennotia.BI_Vip_Mes)value, source);
		case 97:
			return ReadMagazine_Info((rennotia.Magazine_Info)value, source);
		case 98:
			return ReadItem_Pack((rennotia.Item_Pack)value, source);
		case 99:
			return ReadDepartment_Info((rennotia.Department_Info)value, source);
		// Player_Item at 100 comes before its nested Player_Item_Base at 101, the reverse of the
		// nested-first order used for most message types above.
		case 100:
			return ReadPlayer_Item((rennotia.Player_Item)value, source);
		// The last case. Extending the key range requires a new case here and in Serialize under
		// the same number. Otherwise the added type falls to the default and comes back as null.
		case 101:
			return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
		}
	}
}
