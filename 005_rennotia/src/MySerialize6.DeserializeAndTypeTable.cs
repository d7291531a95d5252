/*
 * Rebuilds any of 121 message and nested record types from a protobuf-net ProtoReader by turning a
 * numeric type key into a call to that type's Read method. Deserialize receives the key, casts the
 * incoming object to the type registered under that key, and passes both the object and the reader
 * to the matching ReadX method. Its result is the object that method returns, and an unknown key
 * yields null. The knownTypes array is filled once in the constructor and lists the same types in
 * the same order, so a type's array index equals its case number in the switch. Any type added,
 * removed or moved has to change in both places together.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Overrides TypeModel.Deserialize. It takes a type key, an existing instance (which may be
    /// null) and the reader, and returns whatever the selected Read method returns. Valid keys run
    /// from 0 through 120. For example, key 3 casts value to Equipment_Reinforce_Calculate_Res and
    /// returns ReadEquipment_Reinforce_Calculate_Res(value, source). If value is a non-null object
    /// of a different type, the cast throws InvalidCastException before the reader is touched. A
    /// null value passes any of these reference casts unchanged and reaches the Read method as
    /// null.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Each case is an independent cast-and-call that shares no state with the others. The only
        // rule linking the cases is that case N and knownTypes[N] name the same type, so a case
        // number cannot change without the matching array position changing too.
        switch(key)
        {
            // Keys 0 to 19 cover the Equipment and Explore request/response pairs. Each request
            // sits at an even key and its response at the next odd key, so Explore_Skip_Req is 16
            // and Explore_Skip_Res is 17.
            case 0: return ReadEquipment_Get_Cooling_Req((global::rennotia.Equipment_Get_Cooling_Req) value, source);
            case 1: return ReadEquipment_Get_Cooling_Res((global::rennotia.Equipment_Get_Cooling_Res) value, source);
            case 2: return ReadEquipment_Reinforc_Calculate_Req((global::rennotia.Equipment_Reinforc_Calculate_Req) value, source);
            case 3: return ReadEquipment_Reinforce_Calculate_Res((global::rennotia.Equipment_Reinforce_Calculate_Res) value, source);
            case 4: return ReadEquipment_Reinforce_Req((global::rennotia.Equipment_Reinforce_Req) value, source);
            case 5: return ReadEquipment_Reinforce_Res((global::rennotia.Equipment_Reinforce_Res) value, source);
            case 6: return ReadExplore_Auto_Req((global::rennotia.Explore_Auto_Req) value, source);
            case 7: return ReadExplore_Auto_Res((global::rennotia.Explore_Auto_Res) value, source);
            case 8: return ReadExplore_Manual_Req((global::rennotia.Explore_Manual_Req) value, source);
            case 9: return ReadExplore_Manual_Res((global::rennotia.Explore_Manual_Res) value, source);
            case 10: return ReadExplore_Refresh_Cost_Req((global::rennotia.Explore_Refresh_Cost_Req) value, source);
            case 11: return ReadExplore_Refresh_Cost_Res((global::rennotia.Explore_Refresh_Cost_Res) value, source);
            case 12: return ReadExplore_Refresh_Req((global::rennotia.Explore_Refresh_Req) value, source);
            case 13: return ReadExplore_Refresh_Res((global::rennotia.Explore_Refresh_Res) value, source);
            case 14: return ReadExplore_Skip_Cost_Req((global::rennotia.Explore_Skip_Cost_Req) value, source);
            case 15: return ReadExplore_Skip_Cost_Res((global::rennotia.Explore_Skip_Cost_Res) value, source);
            case 16: return ReadExplore_Skip_Req((global::rennotia.Explore_Skip_Req) value, source);
            case 17: return ReadExplore_Skip_Res((global::rennotia.Explore_Skip_Res) value, source);
            case 18: return ReadExplore_Start_Req((global::rennotia.Explore_Start_Req) value, source);
            case 19: return ReadExplore_Start_Res((global::rennotia.Explore_Start_Res) value, source);
            // Gift_Have_New_Res at 20 has no request beside it, so the even-request, odd-response
            // pattern of keys 0 to 19 ends here. From this point a pair's keys depend on whatever
            // nested records sit between them, as with Gift_Is_Has_Req at 21 and Gift_Is_Has_Res
            // at 23.
            case 20: return ReadGift_Have_New_Res((global::rennotia.Gift_Have_New_Res) value, source);
            case 21: return ReadGift_Is_Has_Req((global::rennotia.Gift_Is_Has_Req) value, source);
            // A nested type such as Gift_Is_Has_Res.Gift_Catalog has its own key (22) and its own
            // reader, separate from its containing type's key (23). A caller that reads the outer
            // message does not use key 22 to get the inner one, and each needs its own entry.
            case 22: return ReadGift_Catalog((global::rennotia.Gift_Is_Has_Res.Gift_Catalog) value, source);
            case 23: return ReadGift_Is_Has_Res((global::rennotia.Gift_Is_Has_Res) value, source);
            case 24: return ReadGift_Receive_Req((global::rennotia.Gift_Receive_Req) value, source);
            case 25: return ReadGift_Receive_Res((global::rennotia.Gift_Receive_Res) value, source);
            case 26: return ReadGirl_Info_Req((global::rennotia.Girl_Info_Req) value, source);
            case 27: return ReadGirl_Info_Res((global::rennotia.Girl_Info_Res) value, source);
            case 28: return ReadGS2C_Accept_Apply_Res((global::rennotia.GS2C_Accept_Apply_Res) value, source);
            case 29: return ReadActivity_Count((global::rennotia.GS2C_Activity_Info_Res.Activity_Count) value, source);
            case 30: return ReadActivity_Pay_Month((global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month) value, source);
            case 31: return ReadGS2C_Activity_Info_Res((global::rennotia.GS2C_Activity_Info_Res) value, source);
            // BI_Activity (32) is a top-level type placed among the GS2C_Activity responses. Its
            // key comes only from its position in the list, not from its name prefix, so grouping
            // by name will not predict where a new type lands.
            case 32: return ReadBI_Activity((global::rennotia.BI_Activity) value, source);
            case 33: return ReadGS2C_Activity_List_Res((global::rennotia.GS2C_Activity_List_Res) value, source);
            case 34: return ReadGS2C_Activity_SPA_Res((global::rennotia.GS2C_Activity_SPA_Res) value, source);
            case 35: return ReadGS2C_Activity_Start_SPA_Res((global::rennotia.GS2C_Activity_Start_SPA_Res) value, source);
            case 36: return ReadGS2C_Add_Friend_Res((global::rennotia.GS2C_Add_Friend_Res) value, source);
            case 37: return ReadRoleCurrentLife((global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife) value, source);
            case 38: return ReadGS2C_Add_Role_Current_Life_Res((global::rennotia.GS2C_Add_Role_Current_Life_Res) value, source);
            case 39: return ReadGS2C_Add_Role_Current_Life_Use_Res((global::rennotia.GS2C_Add_Role_Current_Life_Use_Res) value, source);
            case 40: return ReadGS2C_Add_Role_Oil_Res((global::rennotia.GS2C_Add_Role_Oil_Res) value, source);
            case 41: return ReadGS2C_Add_Role_Strength_Res((global::rennotia.GS2C_Add_Role_Strength_Res) value, source);
            case 42: return ReadGirlId_And_TaskLst((global::rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst) value, source);
            case 43: return ReadGS2C_All_Girl_Task_Res((global::rennotia.GS2C_All_Girl_Task_Res) value, source);
            case 44: return ReadInteract_Info((global::rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info) value, source);
            case 45: return ReadGS2C_Apartment_Interact_Info_Res((global::rennotia.GS2C_Apartment_Interact_Info_Res) value, source);
            case 46: return ReadGS2C_Apartment_Rest_Res((global::rennotia.GS2C_Apartment_Rest_Res) value, source);
            case 47: return ReadGS2C_Apartment_Rest_Start_Res((global::rennotia.GS2C_Apartment_Rest_Start_Res) value, source);
            case 48: return ReadGS2C_Apartment_Rest_Stop_Res((global::rennotia.GS2C_Apartment_Rest_Stop_Res) value, source);
            case 49: return ReadGS2C_Arena_Add_Battle_Num_Res((global::rennotia.GS2C_Arena_Add_Battle_Num_Res) value, source);
            case 50: return ReadArena_Attacked_Log((global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log) value, source);
            case 51: return ReadGS2C_Arena_Attacked_Log_Res((global::rennotia.GS2C_Arena_Attacked_Log_Res) value, source);
            case 52: return ReadBattle_Log((global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log) value, source);
            case 53: return ReadGS2C_Arena_Battle_Log_Res((global::rennotia.GS2C_Arena_Battle_Log_Res) value, source);
            case 54: return ReadGS2C_Arena_Battle_Playback_Res((global::rennotia.GS2C_Arena_Battle_Playback_Res) value, source);
            case 55: return ReadBattle_Round((global::rennotia.GS2C_Arena_Battle_Res.Battle_Round) value, source);
            case 56: return ReadGS2C_Arena_Battle_Res((global::rennotia.GS2C_Arena_Battle_Res) value, source);
            case 57: return ReadGS2C_Arena_Buy_Battle_Num_Res((global::rennotia.GS2C_Arena_Buy_Battle_Num_Res) value, source);
            case 58: return ReadArena_Role_Ranking((global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking) value, source);
            case 59: return ReadArena_Reward((global::rennotia.GS2C_Arena_Info_Res.Arena_Reward) value, source);
            case 60: return ReadGS2C_Arena_Info_Res((global::rennotia.GS2C_Arena_Info_Res) value, source);
            case 61: return ReadGS2C_Arena_Magic_Battle_Res((global::rennotia.GS2C_Arena_Magic_Battle_Res) value, source);
            case 62: return ReadArena_Magic_Role_Ranking((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking) value, source);
            case 63: return ReadArena_Magic_Reward((global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward) value, source);
            case 64: return ReadGS2C_Arena_Magic_Info_Res((global::rennotia.GS2C_Arena_Magic_Info_Res) value, source);
            case 65: return ReadGS2C_Arena_Ranking_Reward_Res((global::rennotia.GS2C_Arena_Ranking_Reward_Res) value, source);
            case 66: return ReadArena_Ranking_Top((global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top) value, source);
            case 67: return ReadGS2C_Arena_Ranking_Top_Res((global::rennotia.GS2C_Arena_Ranking_Top_Res) value, source);
            case 68: return ReadGS2C_Arena_Reduce_CD_Res((global::rennotia.GS2C_Arena_Reduce_CD_Res) value, source);
            case 69: return ReadGS2C_Arena_Reward_Receive_Check_Res((global::rennotia.GS2C_Arena_Reward_Receive_Check_Res) value, source);
            case 70: return ReadArena_Tower_Rewards((global::rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards) value, source);
            case 71: return ReadGS2C_Arena_Tower_BaseInfo_Res((global::rennotia.GS2C_Arena_Tower_BaseInfo_Res) value, source);
            case 72: return ReadGS2C_Arena_Tower_Exit_Res((global::rennotia.GS2C_Arena_Tower_Exit_Res) value, source);
            case 73: return ReadArena_Tower_Role_Ranking((global::rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking) value, source);
            case 74: return ReadArena_Tower_Reward((global::rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward) value, source);
            case 75: return ReadGS2C_Arena_Tower_RankingLst_Res((global::rennotia.GS2C_Arena_Tower_RankingLst_Res) value, source);
            case 76: return ReadBattleCellInfo((global::rennotia.BattleCellInfo) value, source);
            case 77: return ReadGS2C_BattleLevelMap_Res((global::rennotia.GS2C_BattleLevelMap_Res) value, source);
            case 78: return ReadGS2C_BattleNew_Res((global::rennotia.GS2C_BattleNew_Res) value, source);
            case 79: return ReadBattleStepInfo((global::rennotia.BattleStepInfo) value, source);
            case 80: return ReadPassiveSkillInfo((global::rennotia.PassiveSkillInfo) value, source);
            case 81: return ReadMagic_SlotNew((global::rennotia.BattleBaseInfo.Magic_SlotNew) value, source);
            case 82: return ReadBattleBaseInfo((global::rennotia.BattleBaseInfo) value, source);
            case 83: return ReadGS2C_Battle_Level_Success_Res((global::rennotia.GS2C_Battle_Level_Success_Res) value, source);
            case 84: return ReadGS2C_Battle_Log_PlayBack_Res((global::rennotia.GS2C_Battle_Log_PlayBack_Res) value, source);
            case 85: return ReadGS2C_Battle_Log_View_All_Res((global::rennotia.GS2C_Battle_Log_View_All_Res) value, source);
            case 86: return ReadGS2C_Battle_Log_View_Res((global::rennotia.GS2C_Battle_Log_View_Res) value, source);
            // BattleStep.RoleState (87) comes directly before BattleStep (88). That
            // inner-then-outer order is the common pattern in this list, but it is not a rule the
            // code enforces.
            case 87: return ReadRoleState((global::rennotia.BattleStep.RoleState) value, source);
            case 88: return ReadBattleStep((global::rennotia.BattleStep) value, source);
            case 89: return ReadNPCFall((global::rennotia.NPCFall) value, source);
            case 90: return ReadResourceReward((global::rennotia.ResourceReward) value, source);
            case 91: return ReadGS2C_Battle_Res((global::rennotia.GS2C_Battle_Res) value, source);
            case 92: return ReadBufferInfo((global::rennotia.BufferInfo) value, source);
            case 93: return ReadMagic_Slot((global::rennotia.Info.Magic_Slot) value, source);
            case 94: return ReadInfo((global::rennotia.Info) value, source);
            case 95: return ReadResourceRewards((global::rennotia.ResourceRewards) value, source);
            case 96: return ReadGS2C_Battle_Result_Res((global::rennotia.GS2C_Battle_Result_Res) value, source);
            case 97: return ReadGS2C_Battle_Sweep_Res((global::rennotia.GS2C_Battle_Sweep_Res) value, source);
            case 98: return ReadSweepInfoLst((global::rennotia.SweepInfoLst) value, source);
            case 99: return ReadSweepInfo((global::rennotia.SweepInfo) value, source);
            case 100: return ReadSweepRewards((global::rennotia.SweepRewards) value, source);
            case 101: return ReadGS2C_Beauty_Ask_Tickets_Res((global::rennotia.GS2C_Beauty_Ask_Tickets_Res) value, source);
            case 102: return ReadGS2C_Beauty_BillBoard_Bid_Refresh_Res((global::rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res) value, source);
            case 103: return ReadBoardShowInfo((global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo) value, source);
            case 104: return ReadGS2C_Beauty_BillBoard_Show_Res((global::rennotia.GS2C_Beauty_BillBoard_Show_Res) value, source);
            case 105: return ReadGS2C_Beauty_Buy_BillBoard_Res((global::rennotia.GS2C_Beauty_Buy_BillBoard_Res) value, source);
            // Keys 106 to 120 interleave Explore_Fall, Role_Girl, Player_Item and their nested
            // records. Explore_Fall.ItemList (109) comes three places after Explore_Fall (106),
            // and Role_Girl's nested records are split around Item_Pack (112). Finding the key for
            // a type here means counting its position in knownTypes rather than relying on nesting
            // or name order.
            case 106: return ReadExplore_Fall((global::rennotia.Explore_Fall) value, source);
            case 107: return ReadRole_Girl((global::rennotia.Role_Girl) value, source);
            case 108: return ReadBeauty_Contestant((global::rennotia.Beauty_Contestant) value, source);
            case 109: return ReadItemList((global::rennotia.Explore_Fall.ItemList) value, source);
            case 110: return ReadRole_Girl_Base((global::rennotia.Role_Girl.Role_Girl_Base) value, source);
            case 111: return ReadRole_Girl_Property((global::rennotia.Role_Girl.Role_Girl_Property) value, source);
            case 112: return ReadItem_Pack((global::rennotia.Item_Pack) value, source);
            case 113: return ReadRole_Girl_Dating((global::rennotia.Role_Girl.Role_Girl_Dating) value, source);
            case 114: return ReadRole_Girl_Flower((global::rennotia.Role_Girl.Role_Girl_Flower) value, source);
            case 115: return ReadRole_Girl_Suit((global::rennotia.Role_Girl.Role_Girl_Suit) value, source);
            case 116: return ReadRole_Girl_Dream((global::rennotia.Role_Girl.Role_Girl_Dream) value, source);
            case 117: return ReadPowerLoveInfo((global::rennotia.Role_Girl.PowerLoveInfo) value, source);
            case 118: return ReadPlayer_Item((global::rennotia.Player_Item) value, source);
            case 119: return ReadDream_Info((global::rennotia.Dream_Info) value, source);
            case 120: return ReadPlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base) value, source);
            // Any key outside 0 to 120, including a negative key, falls through to null without
            // casting value or passing source on. The caller therefore gets null instead of an
            // exception, and this method reads nothing from the stream in that case.
            default: return null;
        }
    }

    /// <summary>
    /// Type table indexed by key, where knownTypes[k] is the type that case k of Deserialize casts
    /// to. Being readonly, the field can only be assigned in the constructor, so the array
    /// reference stays fixed after construction. The elements themselves are not protected from
    /// being written by code inside the class.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// The parameterless constructor builds the type table and does nothing else. This class
    /// declares no other fields, so once construction returns, Deserialize can be called for any of
    /// the listed keys.
    /// </summary>
    public MySerialize6()
    {
        // Entries appear in key order from 0 to 120, 121 types in all. Inserting or removing one
        // in the middle shifts every later index by one, and those indices then no longer match
        // the fixed case numbers in Deserialize. For example, removing Gift_Have_New_Res at 20
        // would leave knownTypes[20] as Gift_Is_Has_Req and knownTypes[21] as
        // Gift_Is_Has_Res.Gift_Catalog, while case 21 still casts to Gift_Is_Has_Req. Any change
        // here has to be mirrored case by case in the switch, and the reverse holds as well.
        knownTypes = new Type[] {
            typeof(global::rennotia.Equipment_Get_Cooling_Req),
            typeof(global::rennotia.Equipment_Get_Cooling_Res),
            typeof(global::rennotia.Equipment_Reinforc_Calculate_Req),
            typeof(global::rennotia.Equipment_Reinforce_Calculate_Res),
            typeof(global::rennotia.Equipment_Reinforce_Req),
            typeof(global::rennotia.Equipment_Reinforce_Res),
            typeof(global::rennotia.Explore_Auto_Req),
            typeof(global::rennotia.Explore_Auto_Res),
            typeof(global::rennotia.Explore_Manual_Req),
            typeof(global::rennotia.Explore_Manual_Res),
            typeof(global::rennotia.Explore_Refresh_Cost_Req),
            typeof(global::rennotia.Explore_Refresh_Cost_Res),
            typeof(global::rennotia.Explore_Refresh_Req),
            typeof(global::rennotia.Explore_Refresh_Res),
            typeof(global::rennotia.Explore_Skip_Cost_Req),
            typeof(global::rennotia.Explore_Skip_Cost_Res),
            typeof(global::rennotia.Explore_Skip_Req),
            typeof(global::rennotia.Explore_Skip_Res),
            typeof(global::rennotia.Explore_Start_Req),
            typeof(global::rennotia.Explore_Start_Res),
            typeof(global::rennotia.Gift_Have_New_Res),
            typeof(global::rennotia.Gift_Is_Has_Req),
            typeof(global::rennotia.Gift_Is_Has_Res.Gift_Catalog),
            typeof(global::rennotia.Gift_Is_Has_Res),
            typeof(global::rennotia.Gift_Receive_Req),
            typeof(global::rennotia.Gift_Receive_Res),
            typeof(global::rennotia.Girl_Info_Req),
            typeof(global::rennotia.Girl_Info_Res),
            typeof(global::rennotia.GS2C_Accept_Apply_Res),
            typeof(global::rennotia.GS2C_Activity_Info_Res.Activity_Count),
            typeof(global::rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month),
            typeof(global::rennotia.GS2C_Activity_Info_Res),
            typeof(global::rennotia.BI_Activity),
            typeof(global::rennotia.GS2C_Activity_List_Res),
            typeof(global::rennotia.GS2C_Activity_SPA_Res),
            typeof(global::rennotia.GS2C_Activity_Start_SPA_Res),
            typeof(global::rennotia.GS2C_Add_Friend_Res),
            typeof(global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife),
            typeof(global::rennotia.GS2C_Add_Role_Current_Life_Res),
            typeof(global::rennotia.GS2C_Add_Role_Current_Life_Use_Res),
            typeof(global::rennotia.GS2C_Add_Role_Oil_Res),
            typeof(global::rennotia.GS2C_Add_Role_Strength_Res),
            typeof(global::rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst),
            typeof(global::rennotia.GS2C_All_Girl_Task_Res),
            typeof(global::rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info),
            typeof(global::rennotia.GS2C_Apartment_Interact_Info_Res),
            typeof(global::rennotia.GS2C_Apartment_Rest_Res),
            typeof(global::rennotia.GS2C_Apartment_Rest_Start_Res),
            typeof(global::rennotia.GS2C_Apartment_Rest_Stop_Res),
            typeof(global::rennotia.GS2C_Arena_Add_Battle_Num_Res),
            typeof(global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log),
            typeof(global::rennotia.GS2C_Arena_Attacked_Log_Res),
            typeof(global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log),
            typeof(global::rennotia.GS2C_Arena_Battle_Log_Res),
            typeof(global::rennotia.GS2C_Arena_Battle_Playback_Res),
            typeof(global::rennotia.GS2C_Arena_Battle_Res.Battle_Round),
            typeof(global::rennotia.GS2C_Arena_Battle_Res),
            typeof(global::rennotia.GS2C_Arena_Buy_Battle_Num_Res),
            typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking),
            typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Reward),
            typeof(global::rennotia.GS2C_Arena_Info_Res),
            typeof(global::rennotia.GS2C_Arena_Magic_Battle_Res),
            typeof(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking),
            typeof(global::rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward),
            typeof(global::rennotia.GS2C_Arena_Magic_Info_Res),
            typeof(global::rennotia.GS2C_Arena_Ranking_Reward_Res),
            typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top),
            typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res),
            typeof(global::rennotia.GS2C_Arena_Reduce_CD_Res),
            typeof(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res),
            typeof(global::rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards),
            typeof(global::rennotia.GS2C_Arena_Tower_BaseInfo_Res),
            typeof(global::rennotia.GS2C_Arena_Tower_Exit_Res),
            typeof(global::rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking),
            typeof(global::rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward),
            typeof(global::rennotia.GS2C_Arena_Tower_RankingLst_Res),
            typeof(global::rennotia.BattleCellInfo),
            typeof(global::rennotia.GS2C_BattleLevelMap_Res),
            typeof(global::rennotia.GS2C_BattleNew_Res),
            typeof(global::rennotia.BattleStepInfo),
            typeof(global::rennotia.PassiveSkillInfo),
            typeof(global::rennotia.BattleBaseInfo.Magic_SlotNew),
            typeof(global::rennotia.BattleBaseInfo),
            typeof(global::rennotia.GS2C_Battle_Level_Success_Res),
            typeof(global::rennotia.GS2C_Battle_Log_PlayBack_Res),
            typeof(global::rennotia.GS2C_Battle_Log_View_All_Res),
            typeof(global::rennotia.GS2C_Battle_Log_View_Res),
            typeof(global::rennotia.BattleStep.RoleState),
            typeof(global::rennotia.BattleStep),
            typeof(global::rennotia.NPCFall),
            typeof(global::rennotia.ResourceReward),
            typeof(global::rennotia.GS2C_Battle_Res),
            typeof(global::rennotia.BufferInfo),
            typeof(global::rennotia.Info.Magic_Slot),
            typeof(global::rennotia.Info),
            typeof(global::rennotia.ResourceRewards),
            typeof(global::rennotia.GS2C_Battle_Result_Res),
            typeof(global::rennotia.GS2C_Battle_Sweep_Res),
            typeof(global::rennotia.SweepInfoLst),
            typeof(global::rennotia.SweepInfo),
            typeof(global::rennotia.SweepRewards),
            typeof(global::rennotia.GS2C_Beauty_Ask_Tickets_Res),
            typeof(global::rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res),
            typeof(global::rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo),
            typeof(global::rennotia.GS2C_Beauty_BillBoard_Show_Res),
            typeof(global::rennotia.GS2C_Beauty_Buy_BillBoard_Res),
            typeof(global::rennotia.Explore_Fall),
            typeof(global::rennotia.Role_Girl),
            typeof(global::rennotia.Beauty_Contestant),
            typeof(global::rennotia.Explore_Fall.ItemList),
            typeof(global::rennotia.Role_Girl.Role_Girl_Base),
            typeof(global::rennotia.Role_Girl.Role_Girl_Property),
            typeof(global::rennotia.Item_Pack),
            typeof(global::rennotia.Role_Girl.Role_Girl_Dating),
            typeof(global::rennotia.Role_Girl.Role_Girl_Flower),
            typeof(global::rennotia.Role_Girl.Role_Girl_Suit),
            typeof(global::rennotia.Role_Girl.Role_Girl_Dream),
            typeof(global::rennotia.Role_Girl.PowerLoveInfo),
            typeof(global::rennotia.Player_Item),
            typeof(global::rennotia.Dream_Info),
            typeof(global::rennotia.Player_Item.Player_Item_Base)
        };
    }
}
