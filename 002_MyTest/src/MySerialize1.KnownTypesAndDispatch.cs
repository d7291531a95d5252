/*
 * Maps each message type to an integer key and routes protobuf-net's keyed serialize and
 * deserialize calls to one helper per type. The constructor fills knownTypes with 108 types, and a
 * type's position in that array is the key both switch statements expect, from 0 to 107. Serialize
 * casts the boxed object to the type at that key and passes it with the ProtoWriter to a Write
 * helper. Deserialize does the same with a ProtoReader and a Read helper and returns that helper's
 * result. The array and both switches therefore have to stay in the same order, entry for entry.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Assigns knownTypes for each new model and does no other setup, so the dispatch methods below
    /// depend only on the key numbering this array fixes. Nothing here checks the array against the
    /// switches: if an entry is added, dropped or moved, the code still compiles, but the keys stop
    /// lining up with the cases.
    /// </summary>
    public MySerialize1()
    {
        // A type's position in this array is its integer key. Index 0 is Advertising_Awards_Req
        // and matches case 0 in both switches, and index 107 is C2GS_Battle_Req and matches case
        // 107. A nested type comes just before the type that contains it: ReceivePowerLove is at
        // 2, then AllReceive_Power_Love_Res at 3, and the four Player_Item members are at 23 to
        // 26, then Player_Item at 27. Inserting or removing an entry shifts every later key by
        // one, so the cases for all later types in Serialize and Deserialize would need
        // renumbering to match.
        knownTypes = new Type[] { typeof(global::rennotia.Advertising_Awards_Req), typeof(global::rennotia.Advertising_Awards_Res), typeof(global::rennotia.AllReceive_Power_Love_Res.ReceivePowerLove), typeof(global::rennotia.AllReceive_Power_Love_Res), typeof(global::rennotia.Beauty_Contestant), typeof(global::rennotia.Beauty_First_JoinInfo), typeof(global::rennotia.Beauty_First_JudgerInfo), typeof(global::rennotia.BI_Chat_Detail.BI_Chat_Message), typeof(global::rennotia.BI_Chat_Detail), typeof(global::rennotia.BI_Chat_Player), typeof(global::rennotia.Company_Info), typeof(global::rennotia.Department_Info), typeof(global::rennotia.Dream_Info), typeof(global::rennotia.Explore_Fall.ItemList), typeof(global::rennotia.Explore_Fall), typeof(global::rennotia.Flower_Shop_Info), typeof(global::rennotia.Item_Pack), typeof(global::rennotia.Job_Industrys), typeof(global::rennotia.Job_Items), typeof(global::rennotia.Magic_Attritube), typeof(global::rennotia.Magic_Slot), typeof(global::rennotia.BI_Pay_HandselResources_Mes), typeof(global::rennotia.Player_Company_Info), typeof(global::rennotia.Player_Item.Player_Item_Base), typeof(global::rennotia.Player_Item.Player_Item_Property), typeof(global::rennotia.Player_Item.Player_Item_Doctrine), typeof(global::rennotia.Player_Item.Player_Item_Army_Soul), typeof(global::rennotia.Player_Item), typeof(global::rennotia.Player_Role.Player_Role_Girl), typeof(global::rennotia.Player_Role.Player_Role_Base), typeof(global::rennotia.Player_Role.Player_Role_Wealth), typeof(global::rennotia.Player_Role.Player_Role_Company), typeof(global::rennotia.Player_Role.Player_Role_Degree), typeof(global::rennotia.Player_Role.Player_Role_Vip), typeof(global::rennotia.Player_Role.Player_Role_Rank), typeof(global::rennotia.Player_Role), typeof(global::rennotia.Role_Buffer), typeof(global::rennotia.Role_Formation_Location), typeof(global::rennotia.Role_Formation), typeof(global::rennotia.Role_Formation_Point), typeof(global::rennotia.Role_General.Role_General_Base), typeof(global::rennotia.Role_General.Role_General_Degree), typeof(global::rennotia.Role_General.Role_General_Property), typeof(global::rennotia.Role_General.Role_General_Skill), typeof(global::rennotia.Role_General.Role_General_Culture), typeof(global::rennotia.Role_General.Role_General_Pharmacy), typeof(global::rennotia.Role_General), typeof(global::rennotia.Role_Girl.Role_Girl_Base), typeof(global::rennotia.Role_Girl.Role_Girl_Property), typeof(global::rennotia.Role_Girl.Role_Girl_Dating), typeof(global::rennotia.Role_Girl.Role_Girl_Flower), typeof(global::rennotia.Role_Girl.Role_Girl_Dream), typeof(global::rennotia.Role_Girl.Role_Girl_Suit), typeof(global::rennotia.Role_Girl.PowerLoveInfo), typeof(global::rennotia.Role_Girl), typeof(global::rennotia.Role_WarShip.Role_WarShip_Base), typeof(global::rennotia.Role_WarShip.Role_WarShip_Property), typeof(global::rennotia.Role_WarShip), typeof(global::rennotia.Sea_Port.Sea_Port_Base), typeof(global::rennotia.Sea_Port.Sea_Port_Flourish), typeof(global::rennotia.Sea_Port.Sea_Port_Flourish_Money), typeof(global::rennotia.Sea_Port.Sea_Port_Change_Build), typeof(global::rennotia.Sea_Port.Sea_Port_Winner), typeof(global::rennotia.Sea_Port.Role_Flourish_Money), typeof(global::rennotia.Sea_Port), typeof(global::rennotia.Ship_Blueprint_Engineer), typeof(global::rennotia.Shop_Goods), typeof(global::rennotia.Shop_Order_Info), typeof(global::rennotia.Subject_RewardExtra), typeof(global::rennotia.TaskDaily_Mes), typeof(global::rennotia.BI_Vip_Mes), typeof(global::rennotia.C2GS_Accept_Apply_Req), typeof(global::rennotia.C2GS_Activity_Info_Req), typeof(global::rennotia.C2GS_Activity_List_Req), typeof(global::rennotia.C2GS_Activity_SPA_Req), typeof(global::rennotia.C2GS_Activity_Start_SPA_Req), typeof(global::rennotia.C2GS_Add_Friend_Req), typeof(global::rennotia.C2GS_Add_Role_Current_Life_Req), typeof(global::rennotia.C2GS_Add_Role_Current_Life_Use_Req), typeof(global::rennotia.C2GS_Apartment_Interact_Info_Req), typeof(global::rennotia.C2GS_Apartment_Rest_Req), typeof(global::rennotia.C2GS_Apartment_Rest_Start_Req), typeof(global::rennotia.C2GS_Apartment_Rest_Stop_Req), typeof(global::rennotia.C2GS_Arena_Add_Battle_Num_Req), typeof(global::rennotia.C2GS_Arena_Attacked_Log_Req), typeof(global::rennotia.C2GS_Arena_Battle_Log_Req), typeof(global::rennotia.C2GS_Arena_Battle_Playback_Req), typeof(global::rennotia.C2GS_Arena_Battle_Req), typeof(global::rennotia.C2GS_Arena_Buy_Battle_Num_Req), typeof(global::rennotia.C2GS_Arena_Info_Req), typeof(global::rennotia.C2GS_Arena_Magic_Battle_Req), typeof(global::rennotia.C2GS_Arena_Magic_Info_Req), typeof(global::rennotia.C2GS_Arena_Ranking_Reward_Req), typeof(global::rennotia.C2GS_Arena_Ranking_Top_Req), typeof(global::rennotia.C2GS_Arena_Reduce_CD_Req), typeof(global::rennotia.C2GS_Arena_Reward_Receive_Check_Req), typeof(global::rennotia.C2GS_Arena_Tower_BaseInfo_Req), typeof(global::rennotia.C2GS_Arena_Tower_Exit_Req), typeof(global::rennotia.C2GS_Arena_Tower_RankingLst_Req), typeof(global::rennotia.C2GS_BattleLevelMap_Req), typeof(global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData), typeof(global::rennotia.C2GS_BattleNew_Req), typeof(global::rennotia.C2GS_Battle_Level_Success_Req), typeof(global::rennotia.C2GS_Battle_Log_PlayBack_Req), typeof(global::rennotia.C2GS_Battle_Log_View_All_Req), typeof(global::rennotia.C2GS_Battle_Log_View_Req), typeof(global::rennotia.C2GS_Battle_Req.BattleBaseData), typeof(global::rennotia.C2GS_Battle_Req) };
    }
    /// <summary>
    /// Receives a key and a boxed object. The key chooses both the cast and the Write helper, and
    /// the helper gets the typed object together with dest. The method returns nothing and has no
    /// default branch, so a key outside 0 to 107 matches no case: nothing is written and no
    /// exception is raised here. If a non-null object's runtime type does not match the key, the
    /// cast throws InvalidCastException before any helper runs, so dest receives nothing from this
    /// call.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
        // The cases follow the order of knownTypes, so each case label is also an array index.
        // Tracing key 13: knownTypes[13] is Explore_Fall.ItemList, case 13 casts to that type, and
        // WriteItemList receives it.
        switch(key)
        {
            // Keys 0 and 1 are two types whose names differ only in the Req and Res suffix. Each
            // still has its own cast and helper, so neither can be written through the other's
            // key.
            case 0:
                WriteAdvertising_Awards_Req((global::rennotia.Advertising_Awards_Req)value, dest);
                break;
            case 1:
                WriteAdvertising_Awards_Res((global::rennotia.Advertising_Awards_Res)value, dest);
                break;
            // The nested ReceivePowerLove has its own key, 2, one below its containing type at 3.
            // It can therefore be dispatched by key on its own, with a cast to the nested type
            // rather than to AllReceive_Power_Love_Res.
            case 2:
                WriteReceivePowerLove((global::rennotia.AllReceive_Power_Love_Res.ReceivePowerLove)value, dest);
                break;
            case 3:
                WriteAllReceive_Power_Love_Res((global::rennotia.AllReceive_Power_Love_Res)value, dest);
                break;
            case 4:
                WriteBeauty_Contestant((global::rennotia.Beauty_Contestant)value, dest);
                break;
            case 5:
                WriteBeauty_First_JoinInfo((global::rennotia.Beauty_First_JoinInfo)value, dest);
                break;
            case 6:
                WriteBeauty_First_JudgerInfo((global::rennotia.Beauty_First_JudgerInfo)value, dest);
                break;
            // Helper names leave out the containing type. The BI_Chat_Detail.BI_Chat_Message cast
            // at key 7 goes to WriteBI_Chat_Message, and key 8 handles the outer BI_Chat_Detail
            // with a helper of its own.
            case 7:
                WriteBI_Chat_Message((global::rennotia.BI_Chat_Detail.BI_Chat_Message)value, dest);
                break;
            case 8:
                WriteBI_Chat_Detail((global::rennotia.BI_Chat_Detail)value, dest);
                break;
            case 9:
                WriteBI_Chat_Player((global::rennotia.BI_Chat_Player)value, dest);
                break;
            case 10:
                WriteCompany_Info((global::rennotia.Company_Info)value, dest);
                break;
            case 11:
                WriteDepartment_Info((global::rennotia.Department_Info)value, dest);
                break;
            case 12:
                WriteDream_Info((global::rennotia.Dream_Info)value, dest);
                break;
            // WriteItemList is named after the nested type alone and gives no hint of its outer
            // type Explore_Fall. The code that writes Explore_Fall's nested ItemList is found
            // under this name, not under one starting with Explore_Fall. The outer type follows at
            // key 14.
            case 13:
                WriteItemList((global::rennotia.Explore_Fall.ItemList)value, dest);
                break;
            case 14:
                WriteExplore_Fall((global::rennotia.Explore_Fall)value, dest);
                break;
            case 15:
                WriteFlower_Shop_Info((global::rennotia.Flower_Shop_Info)value, dest);
                break;
            case 16:
                WriteItem_Pack((global::rennotia.Item_Pack)value, dest);
                break;
            case 17:
                WriteJob_Industrys((global::rennotia.Job_Industrys)value, dest);
                break;
            case 18:
                WriteJob_Items((global::rennotia.Job_Items)value, dest);
                break;
            case 19:
                WriteMagic_Attritube((global::rennotia.Magic_Attritube)value, dest);
                break;
            case 20:
                WriteMagic_Slot((global::rennotia.Magic_Slot)value, dest);
                break;
            // Key 21 lies between Magic_Slot and Player_Company_Info, not next to the other BI_
            // types at 7 to 9 and 70. Its number comes only from its position in the array, so
            // moving it there would change the key both switches must use for it.
            case 21:
                WriteBI_Pay_HandselResources_Mes((global::rennotia.BI_Pay_HandselResources_Mes)value, dest);
                break;
            case 22:
                WritePlayer_Company_Info((global::rennotia.Player_Company_Info)value, dest);
                break;
            // Keys 23 to 26 are the four types nested in Player_Item, and key 27 is Player_Item
            // itself. The same inner-first layout repeats for Player_Role at 28 to 35,
            // Role_General at 40 to 46, Role_Girl at 47 to 54, Role_WarShip at 55 to 57 and
            // Sea_Port at 58 to 64.
            case 23:
                WritePlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)value, dest);
                break;
            case 24:
                WritePlayer_Item_Property((global::rennotia.Player_Item.Player_Item_Property)value, dest);
                break;
            case 25:
                WritePlayer_Item_Doctrine((global::rennotia.Player_Item.Player_Item_Doctrine)value, dest);
                break;
            case 26:
                WritePlayer_Item_Army_Soul((global::rennotia.Player_Item.Player_Item_Army_Soul)value, dest);
                break;
            case 27:
                WritePlayer_Item((global::rennotia.Player_Item)value, dest);
                break;
            // Player_Role_Girl at key 28 is nested in Player_Role. It is a different type from
            // Role_Girl at key 54 and has its own helper, so when renumbering, each of the two
            // keeps its own case.
            case 28:
                WritePlayer_Role_Girl((global::rennotia.Player_Role.Player_Role_Girl)value, dest);
                break;
            case 29:
                WritePlayer_Role_Base((global::rennotia.Player_Role.Player_Role_Base)value, dest);
                break;
            case 30:
                WritePlayer_Role_Wealth((global::rennotia.Player_Role.Player_Role_Wealth)value, dest);
                break;
            case 31:
                WritePlayer_Role_Company((global::rennotia.Player_Role.Player_Role_Company)value, dest);
                break;
            case 32:
                WritePlayer_Role_Degree((global::rennotia.Player_Role.Player_Role_Degree)value, dest);
                break;
            case 33:
                WritePlayer_Role_Vip((global::rennotia.Player_Role.Player_Role_Vip)value, dest);
                break;
            case 34:
                WritePlayer_Role_Rank((global::rennotia.Player_Role.Player_Role_Rank)value, dest);
                break;
            // Player_Role takes key 35, directly after its seven nested types at 28 to 34. That
            // places its own number seven above its first member's.
            case 35:
                WritePlayer_Role((global::rennotia.Player_Role)value, dest);
                break;
            // Keys 36 to 39 are top-level types with the Role_ prefix. Role_Formation at 38 lies
            // between Role_Formation_Location and Role_Formation_Point, because these three are
            // separate types with no nesting to group them, unlike the blocks before and after.
            case 36:
                WriteRole_Buffer((global::rennotia.Role_Buffer)value, dest);
                break;
            case 37:
                WriteRole_Formation_Location((global::rennotia.Role_Formation_Location)value, dest);
                break;
            case 38:
                WriteRole_Formation((global::rennotia.Role_Formation)value, dest);
                break;
            case 39:
                WriteRole_Formation_Point((global::rennotia.Role_Formation_Point)value, dest);
                break;
            // Keys 40 to 45 are the six types nested in Role_General, each cast with its full
            // Role_General. qualifier. They reach helpers whose names begin with Role_General_,
            // and the outer type closes the block at 46.
            case 40:
                WriteRole_General_Base((global::rennotia.Role_General.Role_General_Base)value, dest);
                break;
            case 41:
                WriteRole_General_Degree((global::rennotia.Role_General.Role_General_Degree)value, dest);
                break;
            case 42:
                WriteRole_General_Property((global::rennotia.Role_General.Role_General_Property)value, dest);
                break;
            case 43:
                WriteRole_General_Skill((global::rennotia.Role_General.Role_General_Skill)value, dest);
                break;
            case 44:
                WriteRole_General_Culture((global::rennotia.Role_General.Role_General_Culture)value, dest);
                break;
            case 45:
                WriteRole_General_Pharmacy((global::rennotia.Role_General.Role_General_Pharmacy)value, dest);
                break;
            case 46:
                WriteRole_General((global::rennotia.Role_General)value, dest);
                break;
            case 47:
                WriteRole_Girl_Base((global::rennotia.Role_Girl.Role_Girl_Base)value, dest);
                break;
            case 48:
                WriteRole_Girl_Property((global::rennotia.Role_Girl.Role_Girl_Property)value, dest);
                break;
            case 49:
                WriteRole_Girl_Dating((global::rennotia.Role_Girl.Role_Girl_Dating)value, dest);
                break;
            case 50:
                WriteRole_Girl_Flower((global::rennotia.Role_Girl.Role_Girl_Flower)value, dest);
                break;
            case 51:
                WriteRole_Girl_Dream((global::rennotia.Role_Girl.Role_Girl_Dream)value, dest);
                break;
            case 52:
                WriteRole_Girl_Suit((global::rennotia.Role_Girl.Role_Girl_Suit)value, dest);
                break;
            // PowerLoveInfo is nested in Role_Girl, yet its helper name has no Role_Girl prefix,
            // unlike the six Role_Girl_ helpers before it. Its key, 53, still follows the rule
            // that nested types come just before their outer type, here at 54.
            case 53:
                WritePowerLoveInfo((global::rennotia.Role_Girl.PowerLoveInfo)value, dest);
                break;
            case 54:
                WriteRole_Girl((global::rennotia.Role_Girl)value, dest);
                break;
            case 55:
                WriteRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base)value, dest);
                break;
            case 56:
                WriteRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property)value, dest);
                break;
            case 57:
                WriteRole_WarShip((global::rennotia.Role_WarShip)value, dest);
                break;
            case 58:
                WriteSea_Port_Base((global::rennotia.Sea_Port.Sea_Port_Base)value, dest);
                break;
            case 59:
                WriteSea_Port_Flourish((global::rennotia.Sea_Port.Sea_Port_Flourish)value, dest);
                break;
            case 60:
                WriteSea_Port_Flourish_Money((global::rennotia.Sea_Port.Sea_Port_Flourish_Money)value, dest);
                break;
            case 61:
                WriteSea_Port_Change_Build((global::rennotia.Sea_Port.Sea_Port_Change_Build)value, dest);
                break;
            case 62:
                WriteSea_Port_Winner((global::rennotia.Sea_Port.Sea_Port_Winner)value, dest);
                break;
            // Role_Flourish_Money is nested in Sea_Port despite its Role_ prefix. That is why it
            // takes key 63, just before Sea_Port at 64, rather than a place among the Role_ types
            // at 36 to 57.
            case 63:
                WriteRole_Flourish_Money((global::rennotia.Sea_Port.Role_Flourish_Money)value, dest);
                break;
            case 64:
                WriteSea_Port((global::rennotia.Sea_Port)value, dest);
                break;
            // Keys 65 to 70 are top-level types again, each with a single case and no nested
            // partner, until the C2GS_ requests begin at 71.
            case 65:
                WriteShip_Blueprint_Engineer((global::rennotia.Ship_Blueprint_Engineer)value, dest);
                break;
            case 66:
                WriteShop_Goods((global::rennotia.Shop_Goods)value, dest);
                break;
            case 67:
                WriteShop_Order_Info((global::rennotia.Shop_Order_Info)value, dest);
                break;
            case 68:
                WriteSubject_RewardExtra((global::rennotia.Subject_RewardExtra)value, dest);
                break;
            case 69:
                WriteTaskDaily_Mes((global::rennotia.TaskDaily_Mes)value, dest);
                break;
            case 70:
                WriteBI_Vip_Mes((global::rennotia.BI_Vip_Mes)value, dest);
                break;
            // Keys 71 to 107 are all C2GS_ request types or types nested in them. A type appended
            // to the end of knownTypes would take key 108 and need a new case in each switch.
            case 71:
                WriteC2GS_Accept_Apply_Req((global::rennotia.C2GS_Accept_Apply_Req)value, dest);
                break;
            case 72:
                WriteC2GS_Activity_Info_Req((global::rennotia.C2GS_Activity_Info_Req)value, dest);
                break;
            case 73:
                WriteC2GS_Activity_List_Req((global::rennotia.C2GS_Activity_List_Req)value, dest);
                break;
            case 74:
                WriteC2GS_Activity_SPA_Req((global::rennotia.C2GS_Activity_SPA_Req)value, dest);
                break;
            case 75:
                WriteC2GS_Activity_Start_SPA_Req((global::rennotia.C2GS_Activity_Start_SPA_Req)value, dest);
                break;
            case 76:
                WriteC2GS_Add_Friend_Req((global::rennotia.C2GS_Add_Friend_Req)value, dest);
                break;
            case 77:
                WriteC2GS_Add_Role_Current_Life_Req((global::rennotia.C2GS_Add_Role_Current_Life_Req)value, dest);
                break;
            case 78:
                WriteC2GS_Add_Role_Current_Life_Use_Req((global::rennotia.C2GS_Add_Role_Current_Life_Use_Req)value, dest);
                break;
            case 79:
                WriteC2GS_Apartment_Interact_Info_Req((global::rennotia.C2GS_Apartment_Interact_Info_Req)value, dest);
                break;
            case 80:
                WriteC2GS_Apartment_Rest_Req((global::rennotia.C2GS_Apartment_Rest_Req)value, dest);
                break;
            case 81:
                WriteC2GS_Apartment_Rest_Start_Req((global::rennotia.C2GS_Apartment_Rest_Start_Req)value, dest);
                break;
            case 82:
                WriteC2GS_Apartment_Rest_Stop_Req((global::rennotia.C2GS_Apartment_Rest_Stop_Req)value, dest);
                break;
            case 83:
                WriteC2GS_Arena_Add_Battle_Num_Req((global::rennotia.C2GS_Arena_Add_Battle_Num_Req)value, dest);
                break;
            case 84:
                WriteC2GS_Arena_Attacked_Log_Req((global::rennotia.C2GS_Arena_Attacked_Log_Req)value, dest);
                break;
            case 85:
                WriteC2GS_Arena_Battle_Log_Req((global::rennotia.C2GS_Arena_Battle_Log_Req)value, dest);
                break;
            case 86:
                WriteC2GS_Arena_Battle_Playback_Req((global::rennotia.C2GS_Arena_Battle_Playback_Req)value, dest);
                break;
            case 87:
                WriteC2GS_Arena_Battle_Req((global::rennotia.C2GS_Arena_Battle_Req)value, dest);
                break;
            case 88:
                WriteC2GS_Arena_Buy_Battle_Num_Req((global::rennotia.C2GS_Arena_Buy_Battle_Num_Req)value, dest);
                break;
            case 89:
                WriteC2GS_Arena_Info_Req((global::rennotia.C2GS_Arena_Info_Req)value, dest);
                break;
            case 90:
                WriteC2GS_Arena_Magic_Battle_Req((global::rennotia.C2GS_Arena_Magic_Battle_Req)value, dest);
                break;
            case 91:
                WriteC2GS_Arena_Magic_Info_Req((global::rennotia.C2GS_Arena_Magic_Info_Req)value, dest);
                break;
            case 92:
                WriteC2GS_Arena_Ranking_Reward_Req((global::rennotia.C2GS_Arena_Ranking_Reward_Req)value, dest);
                break;
            case 93:
                WriteC2GS_Arena_Ranking_Top_Req((global::rennotia.C2GS_Arena_Ranking_Top_Req)value, dest);
                break;
            case 94:
                WriteC2GS_Arena_Reduce_CD_Req((global::rennotia.C2GS_Arena_Reduce_CD_Req)value, dest);
                break;
            case 95:
                WriteC2GS_Arena_Reward_Receive_Check_Req((global::rennotia.C2GS_Arena_Reward_Receive_Check_Req)value, dest);
                break;
            case 96:
                WriteC2GS_Arena_Tower_BaseInfo_Req((global::rennotia.C2GS_Arena_Tower_BaseInfo_Req)value, dest);
                break;
            case 97:
                WriteC2GS_Arena_Tower_Exit_Req((global::rennotia.C2GS_Arena_Tower_Exit_Req)value, dest);
                break;
            case 98:
                WriteC2GS_Arena_Tower_RankingLst_Req((global::rennotia.C2GS_Arena_Tower_RankingLst_Req)value, dest);
                break;
            case 99:
                WriteC2GS_BattleLevelMap_Req((global::rennotia.C2GS_BattleLevelMap_Req)value, dest);
                break;
            // NewBattleBaseData at key 100 and BattleBaseData at key 106 are nested in two
            // different request types, C2GS_BattleNew_Req and C2GS_Battle_Req. Each follows the
            // inner-first rule and is dispatched to its own helper, so the two never share a key.
            case 100:
                WriteNewBattleBaseData((global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData)value, dest);
                break;
            case 101:
                WriteC2GS_BattleNew_Req((global::rennotia.C2GS_BattleNew_Req)value, dest);
                break;
            case 102:
                WriteC2GS_Battle_Level_Success_Req((global::rennotia.C2GS_Battle_Level_Success_Req)value, dest);
                break;
            case 103:
                WriteC2GS_Battle_Log_PlayBack_Req((global::rennotia.C2GS_Battle_Log_PlayBack_Req)value, dest);
                break;
            case 104:
                WriteC2GS_Battle_Log_View_All_Req((global::rennotia.C2GS_Battle_Log_View_All_Req)value, dest);
                break;
            case 105:
                WriteC2GS_Battle_Log_View_Req((global::rennotia.C2GS_Battle_Log_View_Req)value, dest);
                break;
            case 106:
                WriteBattleBaseData((global::rennotia.C2GS_Battle_Req.BattleBaseData)value, dest);
                break;
            // Key 107 is the highest key either switch handles. It matches the last of the 108
            // entries in knownTypes.
            case 107:
                WriteC2GS_Battle_Req((global::rennotia.C2GS_Battle_Req)value, dest);
                break;
        }
    }
    /// <summary>
    /// Reads one object of the type chosen by key from source and returns it boxed. The value
    /// argument is cast to the same type and passed to the Read helper. In protobuf-net's keyed
    /// model, this argument carries any instance the caller already holds, and the helper's return
    /// value, not value, is the result the caller gets back. A non-null value of the wrong runtime
    /// type fails at the cast before anything is read from source.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        // The case numbers match those in Serialize entry for entry, so an object written under a
        // key is read back under the same key. For example, key 64 casts to Sea_Port and calls
        // WriteSea_Port in one direction and ReadSea_Port in the other.
        switch(key)
        {
            // Each case returns directly, so no break statements are needed and exactly one Read
            // helper runs for a key in range.
            case 0:
                return ReadAdvertising_Awards_Req((global::rennotia.Advertising_Awards_Req) value, source);
            case 1:
                return ReadAdvertising_Awards_Res((global::rennotia.Advertising_Awards_Res) value, source);
            case 2:
                return ReadReceivePowerLove((global::rennotia.AllReceive_Power_Love_Res.ReceivePowerLove) value, source);
            case 3:
                return ReadAllReceive_Power_Love_Res((global::rennotia.AllReceive_Power_Love_Res) value, source);
            case 4:
                return ReadBeauty_Contestant((global::rennotia.Beauty_Contestant) value, source);
            case 5:
                return ReadBeauty_First_JoinInfo((global::rennotia.Beauty_First_JoinInfo) value, source);
            case 6:
                return ReadBeauty_First_JudgerInfo((global::rennotia.Beauty_First_JudgerInfo) value, source);
            case 7:
                return ReadBI_Chat_Message((global::rennotia.BI_Chat_Detail.BI_Chat_Message) value, source);
            case 8:
                return ReadBI_Chat_Detail((global::rennotia.BI_Chat_Detail) value, source);
            case 9:
                return ReadBI_Chat_Player((global::rennotia.BI_Chat_Player) value, source);
            case 10:
                return ReadCompany_Info((global::rennotia.Company_Info) value, source);
            case 11:
                return ReadDepartment_Info((global::rennotia.Department_Info) value, source);
            case 12:
                return ReadDream_Info((global::rennotia.Dream_Info) value, source);
            case 13:
                // Key 13 pairs with ReadItemList, just as it pairs with WriteItemList when
                // writing. The helper names for Explore_Fall's nested ItemList leave out the outer
                // type in both directions.
                return ReadItemList((global::rennotia.Explore_Fall.ItemList) value, source);
            case 14:
                return ReadExplore_Fall((global::rennotia.Explore_Fall) value, source);
            case 15:
                return ReadFlower_Shop_Info((global::rennotia.Flower_Shop_Info) value, source);
            case 16:
                return ReadItem_Pack((global::rennotia.Item_Pack) value, source);
            case 17:
                return ReadJob_Industrys((global::rennotia.Job_Industrys) value, source);
            case 18:
                return ReadJob_Items((global::rennotia.Job_Items) value, source);
            case 19:
                return ReadMagic_Attritube((global::rennotia.Magic_Attritube) value, source);
            case 20:
                return ReadMagic_Slot((global::rennotia.Magic_Slot) value, source);
            case 21:
                return ReadBI_Pay_HandselResources_Mes((global::rennotia.BI_Pay_HandselResources_Mes) value, source);
            case 22:
                return ReadPlayer_Company_Info((global::rennotia.Player_Company_Info) value, source);
            case 23:
                return ReadPlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base) value, source);
            case 24:
                return ReadPlayer_Item_Property((global::rennotia.Player_Item.Player_Item_Property) value, source);
            case 25:
                return ReadPlayer_Item_Doctrine((global::rennotia.Player_Item.Player_Item_Doctrine) value, source);
            case 26:
                return ReadPlayer_Item_Army_Soul((global::rennotia.Player_Item.Player_Item_Army_Soul) value, source);
            case 27:
                return ReadPlayer_Item((global::rennotia.Player_Item) value, source);
            case 28:
                return ReadPlayer_Role_Girl((global::rennotia.Player_Role.Player_Role_Girl) value, source);
            case 29:
                return ReadPlayer_Role_Base((global::rennotia.Player_Role.Player_Role_Base) value, source);
            case 30:
                return ReadPlayer_Role_Wealth((global::rennotia.Player_Role.Player_Role_Wealth) value, source);
            case 31:
                return ReadPlayer_Role_Company((global::rennotia.Player_Role.Player_Role_Company) value, source);
            case 32:
                return ReadPlayer_Role_Degree((global::rennotia.Player_Role.Player_Role_Degree) value, source);
            case 33:
                return ReadPlayer_Role_Vip((global::rennotia.Player_Role.Player_Role_Vip) value, source);
            case 34:
                return ReadPlayer_Role_Rank((global::rennotia.Player_Role.Player_Role_Rank) value, source);
            case 35:
                // Player_Role at key 35 is read by its own helper. Its nested types at 28 to 34
                // keep separate keys, so any of them can also be read on its own by key.
                return ReadPlayer_Role((global::rennotia.Player_Role) value, source);
            case 36:
                return ReadRole_Buffer((global::rennotia.Role_Buffer) value, source);
            case 37:
                return ReadRole_Formation_Location((global::rennotia.Role_Formation_Location) value, source);
            case 38:
                return ReadRole_Formation((global::rennotia.Role_Formation) value, source);
            case 39:
                return ReadRole_Formation_Point((global::rennotia.Role_Formation_Point) value, source);
            case 40:
                return ReadRole_General_Base((global::rennotia.Role_General.Role_General_Base) value, source);
            case 41:
                return ReadRole_General_Degree((global::rennotia.Role_General.Role_General_Degree) value, source);
            case 42:
                return ReadRole_General_Property((global::rennotia.Role_General.Role_General_Property) value, source);
            case 43:
                return ReadRole_General_Skill((global::rennotia.Role_General.Role_General_Skill) value, source);
            case 44:
                return ReadRole_General_Culture((global::rennotia.Role_General.Role_General_Culture) value, source);
            case 45:
                return ReadRole_General_Pharmacy((global::rennotia.Role_General.Role_General_Pharmacy) value, source);
            case 46:
                return ReadRole_General((global::rennotia.Role_General) value, source);
            case 47:
                return ReadRole_Girl_Base((global::rennotia.Role_Girl.Role_Girl_Base) value, source);
            case 48:
                return ReadRole_Girl_Property((global::rennotia.Role_Girl.Role_Girl_Property) value, source);
            case 49:
                return ReadRole_Girl_Dating((global::rennotia.Role_Girl.Role_Girl_Dating) value, source);
            case 50:
                return ReadRole_Girl_Flower((global::rennotia.Role_Girl.Role_Girl_Flower) value, source);
            case 51:
                return ReadRole_Girl_Dream((global::rennotia.Role_Girl.Role_Girl_Dream) value, source);
            case 52:
                return ReadRole_Girl_Suit((global::rennotia.Role_Girl.Role_Girl_Suit) value, source);
            case 53:
                return ReadPowerLoveInfo((global::rennotia.Role_Girl.PowerLoveInfo) value, source);
            case 54:
                // Role_Girl at key 54 follows the seven keys of its nested types, 47 to 53,
                // including PowerLoveInfo, whose helper name breaks the Role_Girl_ prefix pattern.
                return ReadRole_Girl((global::rennotia.Role_Girl) value, source);
            case 55:
                return ReadRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base) value, source);
            case 56:
                return ReadRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property) value, source);
            case 57:
                return ReadRole_WarShip((global::rennotia.Role_WarShip) value, source);
            case 58:
                return ReadSea_Port_Base((global::rennotia.Sea_Port.Sea_Port_Base) value, source);
            case 59:
                return ReadSea_Port_Flourish((global::rennotia.Sea_Port.Sea_Port_Flourish) value, source);
            case 60:
                return ReadSea_Port_Flourish_Money((global::rennotia.Sea_Port.Sea_Port_Flourish_Money) value, source);
            case 61:
                return ReadSea_Port_Change_Build((global::rennotia.Sea_Port.Sea_Port_Change_Build) value, source);
            case 62:
                return ReadSea_Port_Winner((global::rennotia.Sea_Port.Sea_Port_Winner) value, source);
            case 63:
                return ReadRole_Flourish_Money((global::rennotia.Sea_Port.Role_Flourish_Money) value, source);
            case 64:
                return ReadSea_Port((global::rennotia.Sea_Port) value, source);
            case 65:
                return ReadShip_Blueprint_Engineer((global::rennotia.Ship_Blueprint_Engineer) value, source);
            case 66:
                return ReadShop_Goods((global::rennotia.Shop_Goods) value, source);
            case 67:
                return ReadShop_Order_Info((global::rennotia.Shop_Order_Info) value, source);
            case 68:
                return ReadSubject_RewardExtra((global::rennotia.Subject_RewardExtra) value, source);
            case 69:
                return ReadTaskDaily_Mes((global::rennotia.TaskDaily_Mes) value, source);
            case 70:
                return ReadBI_Vip_Mes((global::rennotia.BI_Vip_Mes) value, source);
            case 71:
                // From here to key 107 every case reads a C2GS_ request or a type nested in one,
                // with the same one-to-one pairing of keys and array positions as in Serialize.
                return ReadC2GS_Accept_Apply_Req((global::rennotia.C2GS_Accept_Apply_Req) value, source);
            case 72:
                return ReadC2GS_Activity_Info_Req((global::rennotia.C2GS_Activity_Info_Req) value, source);
            case 73:
                return ReadC2GS_Activity_List_Req((global::rennotia.C2GS_Activity_List_Req) value, source);
            case 74:
                return ReadC2GS_Activity_SPA_Req((global::rennotia.C2GS_Activity_SPA_Req) value, source);
            case 75:
                return ReadC2GS_Activity_Start_SPA_Req((global::rennotia.C2GS_Activity_Start_SPA_Req) value, source);
            case 76:
                return ReadC2GS_Add_Friend_Req((global::rennotia.C2GS_Add_Friend_Req) value, source);
            case 77:
                return ReadC2GS_Add_Role_Current_Life_Req((global::rennotia.C2GS_Add_Role_Current_Life_Req) value, source);
            case 78:
                return ReadC2GS_Add_Role_Current_Life_Use_Req((global::rennotia.C2GS_Add_Role_Current_Life_Use_Req) value, source);
            case 79:
                return ReadC2GS_Apartment_Interact_Info_Req((global::rennotia.C2GS_Apartment_Interact_Info_Req) value, source);
            case 80:
                return ReadC2GS_Apartment_Rest_Req((global::rennotia.C2GS_Apartment_Rest_Req) value, source);
            case 81:
                return ReadC2GS_Apartment_Rest_Start_Req((global::rennotia.C2GS_Apartment_Rest_Start_Req) value, source);
            case 82:
                return ReadC2GS_Apartment_Rest_Stop_Req((global::rennotia.C2GS_Apartment_Rest_Stop_Req) value, source);
            case 83:
                return ReadC2GS_Arena_Add_Battle_Num_Req((global::rennotia.C2GS_Arena_Add_Battle_Num_Req) value, source);
            case 84:
                return ReadC2GS_Arena_Attacked_Log_Req((global::rennotia.C2GS_Arena_Attacked_Log_Req) value, source);
            case 85:
                return ReadC2GS_Arena_Battle_Log_Req((global::rennotia.C2GS_Arena_Battle_Log_Req) value, source);
            case 86:
                return ReadC2GS_Arena_Battle_Playback_Req((global::rennotia.C2GS_Arena_Battle_Playback_Req) value, source);
            case 87:
                return ReadC2GS_Arena_Battle_Req((global::rennotia.C2GS_Arena_Battle_Req) value, source);
            case 88:
                return ReadC2GS_Arena_Buy_Battle_Num_Req((global::rennotia.C2GS_Arena_Buy_Battle_Num_Req) value, source);
            case 89:
                return ReadC2GS_Arena_Info_Req((global::rennotia.C2GS_Arena_Info_Req) value, source);
            case 90:
                return ReadC2GS_Arena_Magic_Battle_Req((global::rennotia.C2GS_Arena_Magic_Battle_Req) value, source);
            case 91:
                return ReadC2GS_Arena_Magic_Info_Req((global::rennotia.C2GS_Arena_Magic_Info_Req) value, source);
            case 92:
                return ReadC2GS_Arena_Ranking_Reward_Req((global::rennotia.C2GS_Arena_Ranking_Reward_Req) value, source);
            case 93:
                return ReadC2GS_Arena_Ranking_Top_Req((global::rennotia.C2GS_Arena_Ranking_Top_Req) value, source);
            case 94:
                return ReadC2GS_Arena_Reduce_CD_Req((global::rennotia.C2GS_Arena_Reduce_CD_Req) value, source);
            case 95:
                return ReadC2GS_Arena_Reward_Receive_Check_Req((global::rennotia.C2GS_Arena_Reward_Receive_Check_Req) value, source);
            case 96:
                return ReadC2GS_Arena_Tower_BaseInfo_Req((global::rennotia.C2GS_Arena_Tower_BaseInfo_Req) value, source);
            case 97:
                return ReadC2GS_Arena_Tower_Exit_Req((global::rennotia.C2GS_Arena_Tower_Exit_Req) value, source);
            case 98:
                return ReadC2GS_Arena_Tower_RankingLst_Req((global::rennotia.C2GS_Arena_Tower_RankingLst_Req) value, source);
            case 99:
                return ReadC2GS_BattleLevelMap_Req((global::rennotia.C2GS_BattleLevelMap_Req) value, source);
            case 100:
                // NewBattleBaseData at 100 and BattleBaseData at 106 are read by separately named
                // helpers. Swapping their keys here without doing the same in Serialize and in
                // knownTypes would read data with the wrong helper.
                return ReadNewBattleBaseData((global::rennotia.C2GS_BattleNew_Req.NewBattleBaseData) value, source);
            case 101:
                return ReadC2GS_BattleNew_Req((global::rennotia.C2GS_BattleNew_Req) value, source);
            case 102:
                return ReadC2GS_Battle_Level_Success_Req((global::rennotia.C2GS_Battle_Level_Success_Req) value, source);
            case 103:
                return ReadC2GS_Battle_Log_PlayBack_Req((global::rennotia.C2GS_Battle_Log_PlayBack_Req) value, source);
            case 104:
                return ReadC2GS_Battle_Log_View_All_Req((global::rennotia.C2GS_Battle_Log_View_All_Req) value, source);
            case 105:
                return ReadC2GS_Battle_Log_View_Req((global::rennotia.C2GS_Battle_Log_View_Req) value, source);
            case 106:
                return ReadBattleBaseData((global::rennotia.C2GS_Battle_Req.BattleBaseData) value, source);
            case 107:
                return ReadC2GS_Battle_Req((global::rennotia.C2GS_Battle_Req) value, source);
            // Unlike Serialize, this switch gives an unknown key an explicit result: it returns
            // null and reads nothing from source. A key outside 0 to 107 therefore yields null
            // instead of an exception.
            default:
                return null;
        }
    }
}
