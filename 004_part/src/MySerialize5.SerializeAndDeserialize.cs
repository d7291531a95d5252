/*
 * Routes protobuf serialization and deserialization for a fixed set of rennotia message and data
 * types. The types are addressed by small integer keys. Serialize and Deserialize each switch on
 * the key, cast the untyped value to that key's type, and pass it with the writer or reader to a
 * type-specific Write or Read method. The constructor fills knownTypes in the same order as the
 * switch cases, so a type's index in that array equals its case key in both switches. Keys run
 * from 0 to 90. Any change to the type list has to keep all three lists aligned.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : TypeModel {
	
	/// <summary>
	/// The key selects both the cast and the Write method, so key and object type must agree. A
	/// mismatched pair throws InvalidCastException at the cast, before anything is written to dest.
	/// Each case returns at once, so no case falls through into the next.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest) {
		switch(key) {
			// Keys 0 to 29 are the C2GS_ request types, matching the first thirty knownTypes
			// entries one for one. For example, key 5 casts to C2GS_Task_Complete_Req, which is
			// knownTypes[5].
			case 0: WriteC2GS_TaskDaily_GetList_Req((rennotia.C2GS_TaskDaily_GetList_Req)value, dest); return;
			case 1: WriteC2GS_TaskDaily_GetRandom_Req((rennotia.C2GS_TaskDaily_GetRandom_Req)value, dest); return;
			case 2: WriteC2GS_TaskDaily_GetRunning_Req((rennotia.C2GS_TaskDaily_GetRunning_Req)value, dest); return;
			case 3: WriteC2GS_TaskDaily_Quit_Req((rennotia.C2GS_TaskDaily_Quit_Req)value, dest); return;
			case 4: WriteC2GS_Task_Accept_Req((rennotia.C2GS_Task_Accept_Req)value, dest); return;
			case 5: WriteC2GS_Task_Complete_Req((rennotia.C2GS_Task_Complete_Req)value, dest); return;
			case 6: WriteC2GS_Task_Delete_Req((rennotia.C2GS_Task_Delete_Req)value, dest); return;
			case 7: WriteC2GS_Task_GetAccept_Req((rennotia.C2GS_Task_GetAccept_Req)value, dest); return;
			case 8: WriteC2GS_Task_GetCompleted_Req((rennotia.C2GS_Task_GetCompleted_Req)value, dest); return;
			case 9: WriteC2GS_Task_GetRunning_Req((rennotia.C2GS_Task_GetRunning_Req)value, dest); return;
			case 10: WriteC2GS_Task_Take_Picture_Req((rennotia.C2GS_Task_Take_Picture_Req)value, dest); return;
			case 11: WriteC2GS_Term_Choose_Dept_Req((rennotia.C2GS_Term_Choose_Dept_Req)value, dest); return;
			case 12: WriteC2GS_Tower_BaseInfo_Req((rennotia.C2GS_Tower_BaseInfo_Req)value, dest); return;
			case 13: WriteC2GS_Tower_Buff_Req((rennotia.C2GS_Tower_Buff_Req)value, dest); return;
			case 14: WriteC2GS_Tower_Exit_Req((rennotia.C2GS_Tower_Exit_Req)value, dest); return;
			case 15: WriteC2GS_Transform_MagicStone_Req((rennotia.C2GS_Transform_MagicStone_Req)value, dest); return;
			case 16: WriteC2GS_TreasureIsland_Initial_Req((rennotia.C2GS_TreasureIsland_Initial_Req)value, dest); return;
			case 17: WriteC2GS_TreasureIsland_Lottery_Req((rennotia.C2GS_TreasureIsland_Lottery_Req)value, dest); return;
			case 18: WriteC2GS_Update_Role_Avatar_Req((rennotia.C2GS_Update_Role_Avatar_Req)value, dest); return;
			case 19: WriteC2GS_Update_Role_Birthday_Req((rennotia.C2GS_Update_Role_Birthday_Req)value, dest); return;
			case 20: WriteC2GS_Update_Role_Family_Req((rennotia.C2GS_Update_Role_Family_Req)value, dest); return;
			case 21: WriteC2GS_Update_Role_Fleet_Name_Msg_Req((rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req)value, dest); return;
			case 22: WriteC2GS_Update_Role_Fleet_Name_Req((rennotia.C2GS_Update_Role_Fleet_Name_Req)value, dest); return;
			case 23: WriteC2GS_Update_Role_Girl_Name_Req((rennotia.C2GS_Update_Role_Girl_Name_Req)value, dest); return;
			case 24: WriteC2GS_Update_Role_School_Name_Req((rennotia.C2GS_Update_Role_School_Name_Req)value, dest); return;
			case 25: WriteC2GS_Vip_Func_Switch_Req((rennotia.C2GS_Vip_Func_Switch_Req)value, dest); return;
			case 26: WriteC2GS_Vip_Get_Info_Req((rennotia.C2GS_Vip_Get_Info_Req)value, dest); return;
			case 27: WriteC2GS_Vip_Get_List_Req((rennotia.C2GS_Vip_Get_List_Req)value, dest); return;
			case 28: WriteC2GS_Vip_Get_Player_Req((rennotia.C2GS_Vip_Get_Player_Req)value, dest); return;
			case 29: WriteC2GS_Week_Magazine_Ranking_Req((rennotia.C2GS_Week_Magazine_Ranking_Req)value, dest); return;
			// Keys 30 to 53 continue with the C2LS_ request types, again matching knownTypes[30]
			// to knownTypes[53] in order.
			case 30: WriteC2LS_Account_Bind_Req((rennotia.C2LS_Account_Bind_Req)value, dest); return;
			case 31: WriteC2LS_Account_Code_Req((rennotia.C2LS_Account_Code_Req)value, dest); return;
			case 32: WriteC2LS_Account_Register_Bind_Req((rennotia.C2LS_Account_Register_Bind_Req)value, dest); return;
			case 33: WriteC2LS_Account_Register_Req((rennotia.C2LS_Account_Register_Req)value, dest); return;
			case 34: WriteC2LS_Account_Unbind_Req((rennotia.C2LS_Account_Unbind_Req)value, dest); return;
			case 35: WriteC2LS_Channel_And_Version_Req((rennotia.C2LS_Channel_And_Version_Req)value, dest); return;
			case 36: WriteC2LS_Channel_Verify_91_Req((rennotia.C2LS_Channel_Verify_91_Req)value, dest); return;
			case 37: WriteC2LS_Channel_Verify_DL_Req((rennotia.C2LS_Channel_Verify_DL_Req)value, dest); return;
			case 38: WriteC2LS_Channel_Verify_HuaWei_Req((rennotia.C2LS_Channel_Verify_HuaWei_Req)value, dest); return;
			case 39: WriteC2LS_Channel_Verify_LY_Req((rennotia.C2LS_Channel_Verify_LY_Req)value, dest); return;
			case 40: WriteC2LS_Channel_Verify_Oppo_Req((rennotia.C2LS_Channel_Verify_Oppo_Req)value, dest); return;
			case 41: WriteC2LS_Channel_Verify_Qihoo_Req((rennotia.C2LS_Channel_Verify_Qihoo_Req)value, dest); return;
			case 42: WriteC2LS_Channel_Verify_UC_Req((rennotia.C2LS_Channel_Verify_UC_Req)value, dest); return;
			case 43: WriteC2LS_Channel_Verify_XiaoMi_Req((rennotia.C2LS_Channel_Verify_XiaoMi_Req)value, dest); return;
			case 44: WriteC2LS_Check_Server_Can_Enter_Req((rennotia.C2LS_Check_Server_Can_Enter_Req)value, dest); return;
			case 45: WriteC2LS_Confirm_Server_Req((rennotia.C2LS_Confirm_Server_Req)value, dest); return;
			case 46: WriteC2LS_Create_Account_Req((rennotia.C2LS_Create_Account_Req)value, dest); return;
			case 47: WriteC2LS_CY_Check_Token_Req((rennotia.C2LS_CY_Check_Token_Req)value, dest); return;
			case 48: WriteC2LS_Facebook_Account_Bind_Req((rennotia.C2LS_Facebook_Account_Bind_Req)value, dest); return;
			case 49: WriteC2LS_Login_BBS_Req((rennotia.C2LS_Login_BBS_Req)value, dest); return;
			case 50: WriteC2LS_Login_Challenge_Req((rennotia.C2LS_Login_Challenge_Req)value, dest); return;
			case 51: WriteC2LS_Login_Get_Server_Req((rennotia.C2LS_Login_Get_Server_Req)value, dest); return;
			case 52: WriteC2LS_Login_Proof_New_Req((rennotia.C2LS_Login_Proof_New_Req)value, dest); return;
			case 53: WriteC2LS_Login_Proof_Req((rennotia.C2LS_Login_Proof_Req)value, dest); return;
			// From key 54 on, the list is no longer grouped by name prefix. Requests, responses
			// and nested types are mixed, but each key still equals its knownTypes index.
			case 54: WriteLogin_Req((rennotia.Login_Req)value, dest); return;
			case 55: WriteCheck_Player_Name_Req((rennotia.Check_Player_Name_Req)value, dest); return;
			case 56: WriteCheck_Player_Name_Res((rennotia.Check_Player_Name_Res)value, dest); return;
			case 57: WriteCode_Active_Req((rennotia.Code_Active_Req)value, dest); return;
			case 58: WriteCode_Active_Res((rennotia.Code_Active_Res)value, dest); return;
			case 59: WriteCode_Redeem_Req((rennotia.Code_Redeem_Req)value, dest); return;
			// The nested Reward_Item takes key 60, just ahead of its enclosing Code_Redeem_Res at
			// 61. Keys follow array position, not nesting.
			case 60: WriteReward_Item((rennotia.Code_Redeem_Res.Reward_Item)value, dest); return;
			case 61: WriteCode_Redeem_Res((rennotia.Code_Redeem_Res)value, dest); return;
			case 62: WriteCreate_Player_Req((rennotia.Create_Player_Req)value, dest); return;
			case 63: WriteCreate_Player_Res((rennotia.Create_Player_Res)value, dest); return;
			case 64: WriteElite_Copy_Refresh_Req((rennotia.Elite_Copy_Refresh_Req)value, dest); return;
			case 65: WriteElite_Copy_Refresh_Res((rennotia.Elite_Copy_Refresh_Res)value, dest); return;
			case 66: WriteEnter_Game_Req((rennotia.Enter_Game_Req)value, dest); return;
			case 67: WriteEnter_Game_Res((rennotia.Enter_Game_Res)value, dest); return;
			case 68: WriteEnter_Port_Req((rennotia.Enter_Port_Req)value, dest); return;
			case 69: WriteEnter_Port_Res((rennotia.Enter_Port_Res)value, dest); return;
			case 70: WriteEquipment_Clear_Cooling_Req((rennotia.Equipment_Clear_Cooling_Req)value, dest); return;
			case 71: WriteEquipment_Clear_Cooling_Res((rennotia.Equipment_Clear_Cooling_Res)value, dest); return;
			// Login_Req.AccountType has its own key, 72, separate from Login_Req at 54. Each
			// nested type is dispatched on its own and never through its outer type's case.
			case 72: WriteAccountType((rennotia.Login_Req.AccountType)value, dest); return;
			case 73: WritePlayer_Role((rennotia.Player_Role)value, dest); return;
			case 74: WriteSea_Port((rennotia.Sea_Port)value, dest); return;
			// Player_Role's nested types take keys 75 to 80 and 82, with Item_Pack at 81 between
			// them. Because keys are positions, inserting a type anywhere but the end of
			// knownTypes would shift every later key and require renumbering these cases.
			case 75: WritePlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, dest); return;
			case 76: WritePlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, dest); return;
			case 77: WritePlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, dest); return;
			case 78: WritePlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, dest); return;
			case 79: WritePlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, dest); return;
			case 80: WritePlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, dest); return;
			case 81: WriteItem_Pack((rennotia.Item_Pack)value, dest); return;
			case 82: WritePlayer_Role_Company((rennotia.Player_Role.Player_Role_Company)value, dest); return;
			// Keys 83 to 88 are types nested in Sea_Port, ending with Role_Flourish_Money at 88.
			case 83: WriteSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, dest); return;
			case 84: WriteSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, dest); return;
			case 85: WriteSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, dest); return;
			case 86: WriteSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, dest); return;
			case 87: WriteSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, dest); return;
			case 88: WriteRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, dest); return;
			case 89: WritePlayer_Item((rennotia.Player_Item)value, dest); return;
			case 90: WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest); return;
			// An unknown key writes nothing and raises no error here. A key outside 0 to 90
			// therefore leaves the output without that object instead of failing.
			default: return;
		}
	}
	
	/// <summary>
	/// The value passed in may be null, which case 72 checks for. The method returns whatever the
	/// matching Read method returns, so the caller should take that return value rather than rely
	/// on value being filled in place. For a value-type result, the returned object is a boxed
	/// copy.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source) {
		switch(key) {
			// Casting null to a reference type succeeds, so for these cases a null value reaches
			// the Read method as null. Only case 72 substitutes a default.
			case 0: return ReadC2GS_TaskDaily_GetList_Req((rennotia.C2GS_TaskDaily_GetList_Req)value, source);
			case 1: return ReadC2GS_TaskDaily_GetRandom_Req((rennotia.C2GS_TaskDaily_GetRandom_Req)value, source);
			case 2: return ReadC2GS_TaskDaily_GetRunning_Req((rennotia.C2GS_TaskDaily_GetRunning_Req)value, source);
			case 3: return ReadC2GS_TaskDaily_Quit_Req((rennotia.C2GS_TaskDaily_Quit_Req)value, source);
			case 4: return ReadC2GS_Task_Accept_Req((rennotia.C2GS_Task_Accept_Req)value, source);
			case 5: return ReadC2GS_Task_Complete_Req((rennotia.C2GS_Task_Complete_Req)value, source);
			case 6: return ReadC2GS_Task_Delete_Req((rennotia.C2GS_Task_Delete_Req)value, source);
			case 7: return ReadC2GS_Task_GetAccept_Req((rennotia.C2GS_Task_GetAccept_Req)value, source);
			case 8: return ReadC2GS_Task_GetCompleted_Req((rennotia.C2GS_Task_GetCompleted_Req)value, source);
			case 9: return ReadC2GS_Task_GetRunning_Req((rennotia.C2GS_Task_GetRunning_Req)value, source);
			case 10: return ReadC2GS_Task_Take_Picture_Req((rennotia.C2GS_Task_Take_Picture_Req)value, source);
			case 11: return ReadC2GS_Term_Choose_Dept_Req((rennotia.C2GS_Term_Choose_Dept_Req)value, source);
			case 12: return ReadC2GS_Tower_BaseInfo_Req((rennotia.C2GS_Tower_BaseInfo_Req)value, source);
			case 13: return ReadC2GS_Tower_Buff_Req((rennotia.C2GS_Tower_Buff_Req)value, source);
			case 14: return ReadC2GS_Tower_Exit_Req((rennotia.C2GS_Tower_Exit_Req)value, source);
			case 15: return ReadC2GS_Transform_MagicStone_Req((rennotia.C2GS_Transform_MagicStone_Req)value, source);
			case 16: return ReadC2GS_TreasureIsland_Initial_Req((rennotia.C2GS_TreasureIsland_Initial_Req)value, source);
			case 17: return ReadC2GS_TreasureIsland_Lottery_Req((rennotia.C2GS_TreasureIsland_Lottery_Req)value, source);
			case 18: return ReadC2GS_Update_Role_Avatar_Req((rennotia.C2GS_Update_Role_Avatar_Req)value, source);
			case 19: return ReadC2GS_Update_Role_Birthday_Req((rennotia.C2GS_Update_Role_Birthday_Req)value, source);
			case 20: return ReadC2GS_Update_Role_Family_Req((rennotia.C2GS_Update_Role_Family_Req)value, source);
			case 21: return ReadC2GS_Update_Role_Fleet_Name_Msg_Req((rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req)value, source);
			case 22: return ReadC2GS_Update_Role_Fleet_Name_Req((rennotia.C2GS_Update_Role_Fleet_Name_Req)value, source);
			case 23: return ReadC2GS_Update_Role_Girl_Name_Req((rennotia.C2GS_Update_Role_Girl_Name_Req)value, source);
			case 24: return ReadC2GS_Update_Role_School_Name_Req((rennotia.C2GS_Update_Role_School_Name_Req)value, source);
			case 25: return ReadC2GS_Vip_Func_Switch_Req((rennotia.C2GS_Vip_Func_Switch_Req)value, source);
			case 26: return ReadC2GS_Vip_Get_Info_Req((rennotia.C2GS_Vip_Get_Info_Req)value, source);
			case 27: return ReadC2GS_Vip_Get_List_Req((rennotia.C2GS_Vip_Get_List_Req)value, source);
			case 28: return ReadC2GS_Vip_Get_Player_Req((rennotia.C2GS_Vip_Get_Player_Req)value, source);
			case 29: return ReadC2GS_Week_Magazine_Ranking_Req((rennotia.C2GS_Week_Magazine_Ranking_Req)value, source);
			case 30: return ReadC2LS_Account_Bind_Req((rennotia.C2LS_Account_Bind_Req)value, source);
			case 31: return ReadC2LS_Account_Code_Req((rennotia.C2LS_Account_Code_Req)value, source);
			case 32: return ReadC2LS_Account_Register_Bind_Req((rennotia.C2LS_Account_Register_Bind_Req)value, source);
			case 33: return ReadC2LS_Account_Register_Req((rennotia.C2LS_Account_Register_Req)value, source);
			case 34: return ReadC2LS_Account_Unbind_Req((rennotia.C2LS_Account_Unbind_Req)value, source);
			case 35: return ReadC2LS_Channel_And_Version_Req((rennotia.C2LS_Channel_And_Version_Req)value, source);
			case 36: return ReadC2LS_Channel_Verify_91_Req((rennotia.C2LS_Channel_Verify_91_Req)value, source);
			case 37: return ReadC2LS_Channel_Verify_DL_Req((rennotia.C2LS_Channel_Verify_DL_Req)value, source);
			case 38: return ReadC2LS_Channel_Verify_HuaWei_Req((rennotia.C2LS_Channel_Verify_HuaWei_Req)value, source);
			case 39: return ReadC2LS_Channel_Verify_LY_Req((rennotia.C2LS_Channel_Verify_LY_Req)value, source);
			case 40: return ReadC2LS_Channel_Verify_Oppo_Req((rennotia.C2LS_Channel_Verify_Oppo_Req)value, source);
			case 41: return ReadC2LS_Channel_Verify_Qihoo_Req((rennotia.C2LS_Channel_Verify_Qihoo_Req)value, source);
			case 42: return ReadC2LS_Channel_Verify_UC_Req((rennotia.C2LS_Channel_Verify_UC_Req)value, source);
			case 43: return ReadC2LS_Channel_Verify_XiaoMi_Req((rennotia.C2LS_Channel_Verify_XiaoMi_Req)value, source);
			case 44: return ReadC2LS_Check_Server_Can_Enter_Req((rennotia.C2LS_Check_Server_Can_Enter_Req)value, source);
			case 45: return ReadC2LS_Confirm_Server_Req((rennotia.C2LS_Confirm_Server_Req)value, source);
			case 46: return ReadC2LS_Create_Account_Req((rennotia.C2LS_Create_Account_Req)value, source);
			case 47: return ReadC2LS_CY_Check_Token_Req((rennotia.C2LS_CY_Check_Token_Req)value, source);
			case 48: return ReadC2LS_Facebook_Account_Bind_Req((rennotia.C2LS_Facebook_Account_Bind_Req)value, source);
			case 49: return ReadC2LS_Login_BBS_Req((rennotia.C2LS_Login_BBS_Req)value, source);
			case 50: return ReadC2LS_Login_Challenge_Req((rennotia.C2LS_Login_Challenge_Req)value, source);
			case 51: return ReadC2LS_Login_Get_Server_Req((rennotia.C2LS_Login_Get_Server_Req)value, source);
			case 52: return ReadC2LS_Login_Proof_New_Req((rennotia.C2LS_Login_Proof_New_Req)value, source);
			case 53: return ReadC2LS_Login_Proof_Req((rennotia.C2LS_Login_Proof_Req)value, source);
			case 54: return ReadLogin_Req((rennotia.Login_Req)value, source);
			case 55: return ReadCheck_Player_Name_Req((rennotia.Check_Player_Name_Req)value, source);
			case 56: return ReadCheck_Player_Name_Res((rennotia.Check_Player_Name_Res)value, source);
			case 57: return ReadCode_Active_Req((rennotia.Code_Active_Req)value, source);
			case 58: return ReadCode_Active_Res((rennotia.Code_Active_Res)value, source);
			case 59: return ReadCode_Redeem_Req((rennotia.Code_Redeem_Req)value, source);
			case 60: return ReadReward_Item((rennotia.Code_Redeem_Res.Reward_Item)value, source);
			case 61: return ReadCode_Redeem_Res((rennotia.Code_Redeem_Res)value, source);
			case 62: return ReadCreate_Player_Req((rennotia.Create_Player_Req)value, source);
			case 63: return ReadCreate_Player_Res((rennotia.Create_Player_Res)value, source);
			case 64: return ReadElite_Copy_Refresh_Req((rennotia.Elite_Copy_Refresh_Req)value, source);
			case 65: return ReadElite_Copy_Refresh_Res((rennotia.Elite_Copy_Refresh_Res)value, source);
			case 66: return ReadEnter_Game_Req((rennotia.Enter_Game_Req)value, source);
			case 67: return ReadEnter_Game_Res((rennotia.Enter_Game_Res)value, source);
			case 68: return ReadEnter_Port_Req((rennotia.Enter_Port_Req)value, source);
			case 69: return ReadEnter_Port_Res((rennotia.Enter_Port_Res)value, source);
			case 70: return ReadEquipment_Clear_Cooling_Req((rennotia.Equipment_Clear_Cooling_Req)value, source);
			case 71: return ReadEquipment_Clear_Cooling_Res((rennotia.Equipment_Clear_Cooling_Res)value, source);
			// Unboxing null to a value type throws NullReferenceException. This case therefore
			// passes default(Login_Req.AccountType) when value is null and unboxes only a non-null
			// value. It is the only case with this guard.
			case 72: return value==null ? ReadAccountType(default(rennotia.Login_Req.AccountType), source) : ReadAccountType((rennotia.Login_Req.AccountType)value, source);
			case 73: return ReadPlayer_Role((rennotia.Player_Role)value, source);
			case 74: return ReadSea_Port((rennotia.Sea_Port)value, source);
			case 75: return ReadPlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, source);
			case 76: return ReadPlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, source);
			case 77: return ReadPlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, source);
			case 78: return ReadPlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, source);
			case 79: return ReadPlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, source);
			case 80: return ReadPlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, source);
			case 81: return ReadItem_Pack((rennotia.Item_Pack)value, source);
			case 82: return ReadPlayer_Role_Company((rennotia.Player_Role.Player_Role_Company)value, source);
			case 83: return ReadSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, source);
			case 84: return ReadSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, source);
			case 85: return ReadSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, source);
			case 86: return ReadSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, source);
			case 87: return ReadSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, source);
			case 88: return ReadRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, source);
			case 89: return ReadPlayer_Item((rennotia.Player_Item)value, source);
			case 90: return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
			// An unknown key yields null rather than an exception, so callers must treat a null
			// result as a possible sign of an unmapped key.
			default: return null;
		}
	}

	/// <summary>
	/// The constructor does nothing except fill knownTypes. Each entry's position is the key that
	/// Serialize and Deserialize use for that type. For example, knownTypes[72] is
	/// Login_Req.AccountType, the same type cases 72 cast to.
	/// </summary>
	public MySerialize5() {
		// The array has 91 entries, indexes 0 to 90, in exactly the order of the switch cases. To
		// add a type safely, append it at the end and add a case with the next key, 91, to both
		// switches, using the matching cast and Write or Read method. Reordering existing entries
		// changes their keys.
		knownTypes = new Type[] {
			typeof(rennotia.C2GS_TaskDaily_GetList_Req),
			typeof(rennotia.C2GS_TaskDaily_GetRandom_Req),
			typeof(rennotia.C2GS_TaskDaily_GetRunning_Req),
			typeof(rennotia.C2GS_TaskDaily_Quit_Req),
			typeof(rennotia.C2GS_Task_Accept_Req),
			typeof(rennotia.C2GS_Task_Complete_Req),
			typeof(rennotia.C2GS_Task_Delete_Req),
			typeof(rennotia.C2GS_Task_GetAccept_Req),
			typeof(rennotia.C2GS_Task_GetCompleted_Req),
			typeof(rennotia.C2GS_Task_GetRunning_Req),
			typeof(rennotia.C2GS_Task_Take_Picture_Req),
			typeof(rennotia.C2GS_Term_Choose_Dept_Req),
			typeof(rennotia.C2GS_Tower_BaseInfo_Req),
			typeof(rennotia.C2GS_Tower_Buff_Req),
			typeof(rennotia.C2GS_Tower_Exit_Req),
			typeof(rennotia.C2GS_Transform_MagicStone_Req),
			typeof(rennotia.C2GS_TreasureIsland_Initial_Req),
			typeof(rennotia.C2GS_TreasureIsland_Lottery_Req),
			typeof(rennotia.C2GS_Update_Role_Avatar_Req),
			typeof(rennotia.C2GS_Update_Role_Birthday_Req),
			typeof(rennotia.C2GS_Update_Role_Family_Req),
			typeof(rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req),
			typeof(rennotia.C2GS_Update_Role_Fleet_Name_Req),
			typeof(rennotia.C2GS_Update_Role_Girl_Name_Req),
			typeof(rennotia.C2GS_Update_Role_School_Name_Req),
			typeof(rennotia.C2GS_Vip_Func_Switch_Req),
			typeof(rennotia.C2GS_Vip_Get_Info_Req),
			typeof(rennotia.C2GS_Vip_Get_List_Req),
			typeof(rennotia.C2GS_Vip_Get_Player_Req),
			typeof(rennotia.C2GS_Week_Magazine_Ranking_Req),
			typeof(rennotia.C2LS_Account_Bind_Req),
			typeof(rennotia.C2LS_Account_Code_Req),
			typeof(rennotia.C2LS_Account_Register_Bind_Req),
			typeof(rennotia.C2LS_Account_Register_Req),
			typeof(rennotia.C2LS_Account_Unbind_Req),
			typeof(rennotia.C2LS_Channel_And_Version_Req),
			typeof(rennotia.C2LS_Channel_Verify_91_Req),
			typeof(rennotia.C2LS_Channel_Verify_DL_Req),
			typeof(rennotia.C2LS_Channel_Verify_HuaWei_Req),
			typeof(rennotia.C2LS_Channel_Verify_LY_Req),
			typeof(rennotia.C2LS_Channel_Verify_Oppo_Req),
			typeof(rennotia.C2LS_Channel_Verify_Qihoo_Req),
			typeof(rennotia.C2LS_Channel_Verify_UC_Req),
			typeof(rennotia.C2LS_Channel_Verify_XiaoMi_Req),
			typeof(rennotia.C2LS_Check_Server_Can_Enter_Req),
			typeof(rennotia.C2LS_Confirm_Server_Req),
			typeof(rennotia.C2LS_Create_Account_Req),
			typeof(rennotia.C2LS_CY_Check_Token_Req),
			typeof(rennotia.C2LS_Facebook_Account_Bind_Req),
			typeof(rennotia.C2LS_Login_BBS_Req),
			typeof(rennotia.C2LS_Login_Challenge_Req),
			typeof(rennotia.C2LS_Login_Get_Server_Req),
			typeof(rennotia.C2LS_Login_Proof_New_Req),
			typeof(rennotia.C2LS_Login_Proof_Req),
			typeof(rennotia.Login_Req),
			typeof(rennotia.Check_Player_Name_Req),
			typeof(rennotia.Check_Player_Name_Res),
			typeof(rennotia.Code_Active_Req),
			typeof(rennotia.Code_Active_Res),
			typeof(rennotia.Code_Redeem_Req),
			typeof(rennotia.Code_Redeem_Res.Reward_Item),
			typeof(rennotia.Code_Redeem_Res),
			typeof(rennotia.Create_Player_Req),
			typeof(rennotia.Create_Player_Res),
			typeof(rennotia.Elite_Copy_Refresh_Req),
			typeof(rennotia.Elite_Copy_Refresh_Res),
			typeof(rennotia.Enter_Game_Req),
			typeof(rennotia.Enter_Game_Res),
			typeof(rennotia.Enter_Port_Req),
			typeof(rennotia.Enter_Port_Res),
			typeof(rennotia.Equipment_Clear_Cooling_Req),
			typeof(rennotia.Equipment_Clear_Cooling_Res),
			typeof(rennotia.Login_Req.AccountType),
			typeof(rennotia.Player_Role),
			typeof(rennotia.Sea_Port),
			typeof(rennotia.Player_Role.Player_Role_Base),
			typeof(rennotia.Player_Role.Player_Role_Wealth),
			typeof(rennotia.Player_Role.Player_Role_Degree),
			typeof(rennotia.Player_Role.Player_Role_Vip),
			typeof(rennotia.Player_Role.Player_Role_Rank),
			typeof(rennotia.Player_Role.Player_Role_Girl),
			typeof(rennotia.Item_Pack),
			typeof(rennotia.Player_Role.Player_Role_Company),
			typeof(rennotia.Sea_Port.Sea_Port_Base),
			typeof(rennotia.Sea_Port.Sea_Port_Flourish),
			typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money),
			typeof(rennotia.Sea_Port.Sea_Port_Change_Build),
			typeof(rennotia.Sea_Port.Sea_Port_Winner),
			typeof(rennotia.Sea_Port.Role_Flourish_Money),
			typeof(rennotia.Player_Item),
			typeof(rennotia.Player_Item.Player_Item_Base)
		};
	}
}
