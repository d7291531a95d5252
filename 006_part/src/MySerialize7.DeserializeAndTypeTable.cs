/*
 * Maps each rennotia message type to an integer key and decodes it through a protobuf-net
 * TypeModel subclass. The constructor fills knownTypes with 103 types in a fixed order. The
 * Deserialize override switches on that same integer, keys 0 through 102. For each key it casts
 * the incoming object to the type at that position and passes it, with the ProtoReader, to the
 * Read method for that type. Types are paired with keys by position only, so the array order and
 * the case numbers must always change together. Nested message types sit before the type that
 * contains them in both lists.
 */
using rennotia;
using System;

public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Entry point for decoding one message once the model has resolved a key. It receives that
    /// key, an existing instance (or whatever the caller supplies) and the reader positioned on the
    /// message. The method returns whatever the selected Read method returns, not value itself. So
    /// the returned object is the one that carries the decoded data, and callers should use it
    /// rather than the argument they passed in.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
        // Each case number equals the zero-based index of its type in knownTypes. For example, key
        // 2 is the third array entry, GS2C_Beauty_Enter_BillBoard_Info_Res, and case 2 casts to
        // exactly that type. If the two lists drift apart, data reaches the wrong reader or the
        // cast fails at run time.
        switch (key) {
            // Any key outside 0 to 102, including a negative one, lands here. It returns null
            // without reading from source, so an unmatched key decodes to null here rather than
            // raising an exception.
            default: return null;
            // The cast happens before the reader is touched. An object of another type makes the
            // cast throw InvalidCastException, so no bytes are consumed from source in that case.
            case 0: return ReadGS2C_Beauty_Buy_Tcount_Res((rennotia.GS2C_Beauty_Buy_Tcount_Res ) value, source);
            // Nested types get their own keys and Read methods, just like top-level messages.
            // BillBoard at key 1 comes just before its container at key 2. PassRecord and its
            // container take 7 and 8, RecordInfo and its container take 14 and 15, and Contestants
            // and its container take 22 and 23.
            case 1: return ReadBillBoard((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard ) value, source);
            case 2: return ReadGS2C_Beauty_Enter_BillBoard_Info_Res((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res ) value, source);
            case 3: return ReadGS2C_Beauty_Finals_Info_Res((rennotia.GS2C_Beauty_Finals_Info_Res ) value, source);
            case 4: return ReadGS2C_Beauty_Finals_Ready_Res((rennotia.GS2C_Beauty_Finals_Ready_Res ) value, source);
            case 5: return ReadGS2C_Beauty_First_Enter_Res((rennotia.GS2C_Beauty_First_Enter_Res ) value, source);
            case 6: return ReadGS2C_Beauty_First_Final_Image_Res((rennotia.GS2C_Beauty_First_Final_Image_Res ) value, source);
            case 7: return ReadPassRecord((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord ) value, source);
            case 8: return ReadGS2C_Beauty_First_Stage_Pass_Record_Res((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res ) value, source);
            case 9: return ReadGS2C_Beauty_First_Stage_Ready_Res((rennotia.GS2C_Beauty_First_Stage_Ready_Res ) value, source);
            case 10: return ReadGS2C_Beauty_First_Stage_Res((rennotia.GS2C_Beauty_First_Stage_Res ) value, source);
            case 11: return ReadGS2C_Beauty_Fourth_Receive_Reward_Res((rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res ) value, source);
            case 12: return ReadGS2C_Beauty_Fouth_Stage_Res((rennotia.GS2C_Beauty_Fouth_Stage_Res ) value, source);
            case 13: return ReadGS2C_Beauty_Go_TShow_Res((rennotia.GS2C_Beauty_Go_TShow_Res ) value, source);
            case 14: return ReadRecordInfo((rennotia.GS2C_Beauty_History_Record_Res.RecordInfo ) value, source);
            case 15: return ReadGS2C_Beauty_History_Record_Res((rennotia.GS2C_Beauty_History_Record_Res ) value, source);
            case 16: return ReadGS2C_Beauty_Second_Info_Res((rennotia.GS2C_Beauty_Second_Info_Res ) value, source);
            // The method name is Read followed by the exact type name, kept as it stands. So the
            // lowercase types rank and rankInfo have readers named Readrank and ReadrankInfo. Any
            // new case should follow the same naming.
            case 17: return Readrank((rennotia.GS2C_Beauty_Second_Rank_Res.rank ) value, source);
            case 18: return ReadGS2C_Beauty_Second_Rank_Res((rennotia.GS2C_Beauty_Second_Rank_Res ) value, source);
            case 19: return ReadGS2C_Beauty_Second_Reward_Res((rennotia.GS2C_Beauty_Second_Reward_Res ) value, source);
            case 20: return ReadGS2C_Beauty_Second_Stage_Res((rennotia.GS2C_Beauty_Second_Stage_Res ) value, source);
            case 21: return ReadGS2C_Beauty_Second_Vote_Res((rennotia.GS2C_Beauty_Second_Vote_Res ) value, source);
            case 22: return ReadContestants((rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants ) value, source);
            case 23: return ReadGS2C_Beauty_Third_Enter_Judge_Res((rennotia.GS2C_Beauty_Third_Enter_Judge_Res ) value, source);
            case 24: return ReadGS2C_Beauty_Third_Stage_Res((rennotia.GS2C_Beauty_Third_Stage_Res ) value, source);
            case 25: return ReadGS2C_Beauty_Third_Vote_Res((rennotia.GS2C_Beauty_Third_Vote_Res ) value, source);
            case 26: return ReadBuildings_Mes((rennotia.GS2C_Buildings_Res.Buildings_Mes ) value, source);
            case 27: return ReadGS2C_Buildings_Res((rennotia.GS2C_Buildings_Res ) value, source);
            case 28: return ReadBuilding_Position((rennotia.GS2C_Building_Position_Res.Building_Position ) value, source);
            case 29: return ReadGS2C_Building_Position_Res((rennotia.GS2C_Building_Position_Res ) value, source);
            case 30: return ReadGS2C_Buy_Lovepoint_Price_Res((rennotia.GS2C_Buy_Lovepoint_Price_Res ) value, source);
            case 31: return ReadGS2C_Buy_Lovepoint_Res((rennotia.GS2C_Buy_Lovepoint_Res ) value, source);
            case 32: return ReadGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res ) value, source);
            case 33: return ReadGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res ) value, source);
            case 34: return ReadGS2C_Can_Move_Res((rennotia.GS2C_Can_Move_Res ) value, source);
            case 35: return ReadCg((rennotia.GS2C_Cg_Get_Res.Cg ) value, source);
            case 36: return ReadGS2C_Cg_Get_Res((rennotia.GS2C_Cg_Get_Res ) value, source);
            case 37: return ReadGS2C_Check_Company_Info_Res((rennotia.GS2C_Check_Company_Info_Res ) value, source);
            case 38: return ReadChestInfo((rennotia.GS2C_Chest_Get_list_Res.ChestInfo ) value, source);
            case 39: return ReadGS2C_Chest_Get_list_Res((rennotia.GS2C_Chest_Get_list_Res ) value, source);
            case 40: return ReadChestReward((rennotia.GS2C_Chest_Open_Res.ChestReward ) value, source);
            case 41: return ReadGS2C_Chest_Open_Res((rennotia.GS2C_Chest_Open_Res ) value, source);
            case 42: return ReadGS2C_Combines_Item_Res((rennotia.GS2C_Combines_Item_Res ) value, source);
            case 43: return ReadGS2C_Combines_Magic_Res((rennotia.GS2C_Combines_Magic_Res ) value, source);
            case 44: return ReadCompany_Important_Notice_Info((rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info ) value, source);
            case 45: return ReadGS2C_Company_Notice_Info_Res((rennotia.GS2C_Company_Notice_Info_Res ) value, source);
            case 46: return ReadGS2C_Company_Notice_Res((rennotia.GS2C_Company_Notice_Res ) value, source);
            case 47: return ReadrankInfo((rennotia.GS2C_Company_Rank_Res.rankInfo ) value, source);
            case 48: return ReadGS2C_Company_Rank_Res((rennotia.GS2C_Company_Rank_Res ) value, source);
            case 49: return ReadGS2C_Company_Set_AllowJoin_Res((rennotia.GS2C_Company_Set_AllowJoin_Res ) value, source);
            case 50: return ReadGS2C_Company_Sign_Res((rennotia.GS2C_Company_Sign_Res ) value, source);
            case 51: return ReadGS2C_Completed_Rest_Event_Res((rennotia.GS2C_Completed_Rest_Event_Res ) value, source);
            // Copy_Fall and Copy_Res are top-level rennotia types, not nested ones. Each is still
            // placed just before a GS2C response, at keys 52 and 54. Their keys follow the array
            // order, not the type names.
            case 52: return ReadCopy_Fall((rennotia.Copy_Fall ) value, source);
            case 53: return ReadGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res ) value, source);
            case 54: return ReadCopy_Res((rennotia.Copy_Res ) value, source);
            case 55: return ReadGS2C_Copy_List_Res((rennotia.GS2C_Copy_List_Res ) value, source);
            case 56: return ReadGS2C_Create_Company_Res((rennotia.GS2C_Create_Company_Res ) value, source);
            case 57: return ReadGS2C_Daily_First_Share_AddMoney_Res((rennotia.GS2C_Daily_First_Share_AddMoney_Res ) value, source);
            // Here two nested types share one container. SeedBaseAttribute at 58 and
            // SeedTotleAttribute at 59 both come before GS2C_DarkSeedAttribute_Res at 60. So a
            // container's key is not always its nested type's key plus one, and keys must be read
            // from the list rather than worked out. Explore_RewardExtra at 81 and Reward_Item at
            // 82 before their container at 83 follow the same pattern.
            case 58: return ReadSeedBaseAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute ) value, source);
            case 59: return ReadSeedTotleAttribute((rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute ) value, source);
            case 60: return ReadGS2C_DarkSeedAttribute_Res((rennotia.GS2C_DarkSeedAttribute_Res ) value, source);
            case 61: return ReadRewardInfo((rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo ) value, source);
            case 62: return ReadGS2C_Dark_Seed_AddExp_Res((rennotia.GS2C_Dark_Seed_AddExp_Res ) value, source);
            case 63: return ReadDarkSeedInfo((rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo ) value, source);
            case 64: return ReadGS2C_Dark_Seed_Info_Res((rennotia.GS2C_Dark_Seed_Info_Res ) value, source);
            case 65: return ReadGS2C_Dark_Seed_Rare_Res((rennotia.GS2C_Dark_Seed_Rare_Res ) value, source);
            case 66: return ReadGS2C_Dating_Invite_Success_Res((rennotia.GS2C_Dating_Invite_Success_Res ) value, source);
            case 67: return ReadGS2C_Decompose_Magic_Res((rennotia.GS2C_Decompose_Magic_Res ) value, source);
            case 68: return ReadGS2C_Delete_Email_Res((rennotia.GS2C_Delete_Email_Res ) value, source);
            case 69: return ReadGS2C_Delete_Friend_Res((rennotia.GS2C_Delete_Friend_Res ) value, source);
            case 70: return ReadGS2C_Department_UpGrade_Res((rennotia.GS2C_Department_UpGrade_Res ) value, source);
            case 71: return ReadGS2C_Doctrine_Reinforce_Res((rennotia.GS2C_Doctrine_Reinforce_Res ) value, source);
            case 72: return ReadGS2C_Email_Res((rennotia.GS2C_Email_Res ) value, source);
            // Emails and Attachments at 73 and 74 are top-level types listed after GS2C_Email_Res
            // at 72. This is the reverse of the nested-before-container layout, so nearby order
            // alone does not show how types relate.
            case 73: return ReadEmails((rennotia.Emails ) value, source);
            case 74: return ReadAttachments((rennotia.Attachments ) value, source);
            case 75: return ReadRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife ) value, source);
            case 76: return ReadGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res ) value, source);
            case 77: return ReadGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res ) value, source);
            case 78: return ReadGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res ) value, source);
            case 79: return ReadGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res ) value, source);
            case 80: return ReadGS2C_Explore_Get_Task_Res((rennotia.GS2C_Explore_Get_Task_Res ) value, source);
            case 81: return ReadExplore_RewardExtra((rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra ) value, source);
            case 82: return ReadReward_Item((rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item ) value, source);
            case 83: return ReadGS2C_Explore_Is_Finish_Res((rennotia.GS2C_Explore_Is_Finish_Res ) value, source);
            case 84: return ReadPlayerSubject((rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject ) value, source);
            case 85: return ReadGS2C_Finish_Subject_List_Res((rennotia.GS2C_Finish_Subject_List_Res ) value, source);
            case 86: return ReadGS2C_Flowerpot_Clear_Res((rennotia.GS2C_Flowerpot_Clear_Res ) value, source);
            case 87: return ReadGS2C_Flowerpot_Get_Speedup_Ingot_Res((rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res ) value, source);
            case 88: return ReadFlowerpot((rennotia.GS2C_Flowerpot_List_Res.Flowerpot ) value, source);
            case 89: return ReadGS2C_Flowerpot_List_Res((rennotia.GS2C_Flowerpot_List_Res ) value, source);
            case 90: return ReadGS2C_Flowerpot_Pick_Res((rennotia.GS2C_Flowerpot_Pick_Res ) value, source);
            case 91: return ReadGS2C_Flowerpot_Plant_Res((rennotia.GS2C_Flowerpot_Plant_Res ) value, source);
            case 92: return ReadGS2C_Flowerpot_Speed_Up_Res((rennotia.GS2C_Flowerpot_Speed_Up_Res ) value, source);
            case 93: return ReadGS2C_Flower_Invitation_Girl_Res((rennotia.GS2C_Flower_Invitation_Girl_Res ) value, source);
            case 94: return ReadGS2C_Flower_Refresh_Order_Res((rennotia.GS2C_Flower_Refresh_Order_Res ) value, source);
            case 95: return ReadGS2C_Flower_Shop_CompleteOrder_Res((rennotia.GS2C_Flower_Shop_CompleteOrder_Res ) value, source);
            // Keys 96 to 102 are top-level info types placed after all the GS2C responses. A type
            // appended to the end of both lists would take key 103 and leave every existing key as
            // it is. Inserting a type anywhere earlier shifts all later keys by one.
            case 96: return ReadBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo ) value, source);
            case 97: return ReadBeauty_Contestant((rennotia.Beauty_Contestant ) value, source);
            case 98: return ReadBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo ) value, source);
            case 99: return ReadCompany_Info((rennotia.Company_Info ) value, source);
            case 100: return ReadFlower_Shop_Info((rennotia.Flower_Shop_Info ) value, source);
            case 101: return ReadDepartment_Info((rennotia.Department_Info ) value, source);
            // Shop_Order_Info has the highest key, 102. Its position as the last entry of
            // knownTypes must match this case for the final pairing to hold.
            case 102: return ReadShop_Order_Info((rennotia.Shop_Order_Info ) value, source);
        }
    }
    /// <summary>
    /// Every new instance builds its own key table here. The constructor does nothing else, so the
    /// entry order written below is the only thing that fixes the keys Deserialize switches on.
    /// </summary>
    public MySerialize7() {
        // Position in this array is the key. typeof(GS2C_Beauty_Buy_Tcount_Res) at index 0 matches
        // case 0, and Shop_Order_Info at index 102 matches case 102, giving 103 entries in all.
        // Reordering or removing an entry shifts every later index by one. Those types would then
        // be sent to the wrong Read method, or their casts would fail.
        knownTypes = new System.Type[] {
            typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res),
            typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard),
            typeof(rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res),
            typeof(rennotia.GS2C_Beauty_Finals_Info_Res),
            typeof(rennotia.GS2C_Beauty_Finals_Ready_Res),
            typeof(rennotia.GS2C_Beauty_First_Enter_Res),
            typeof(rennotia.GS2C_Beauty_First_Final_Image_Res),
            typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord),
            typeof(rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res),
            typeof(rennotia.GS2C_Beauty_First_Stage_Ready_Res),
            typeof(rennotia.GS2C_Beauty_First_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res),
            typeof(rennotia.GS2C_Beauty_Fouth_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Go_TShow_Res),
            typeof(rennotia.GS2C_Beauty_History_Record_Res.RecordInfo),
            typeof(rennotia.GS2C_Beauty_History_Record_Res),
            typeof(rennotia.GS2C_Beauty_Second_Info_Res),
            typeof(rennotia.GS2C_Beauty_Second_Rank_Res.rank),
            typeof(rennotia.GS2C_Beauty_Second_Rank_Res),
            typeof(rennotia.GS2C_Beauty_Second_Reward_Res),
            typeof(rennotia.GS2C_Beauty_Second_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Second_Vote_Res),
            typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants),
            typeof(rennotia.GS2C_Beauty_Third_Enter_Judge_Res),
            typeof(rennotia.GS2C_Beauty_Third_Stage_Res),
            typeof(rennotia.GS2C_Beauty_Third_Vote_Res),
            typeof(rennotia.GS2C_Buildings_Res.Buildings_Mes),
            typeof(rennotia.GS2C_Buildings_Res),
            typeof(rennotia.GS2C_Building_Position_Res.Building_Position),
            typeof(rennotia.GS2C_Building_Position_Res),
            typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res),
            typeof(rennotia.GS2C_Buy_Lovepoint_Res),
            typeof(rennotia.GS2C_Buy_Oil_Price_Res),
            typeof(rennotia.GS2C_Buy_Oil_Res),
            typeof(rennotia.GS2C_Can_Move_Res),
            typeof(rennotia.GS2C_Cg_Get_Res.Cg),
            typeof(rennotia.GS2C_Cg_Get_Res),
            typeof(rennotia.GS2C_Check_Company_Info_Res),
            typeof(rennotia.GS2C_Chest_Get_list_Res.ChestInfo),
            typeof(rennotia.GS2C_Chest_Get_list_Res),
            typeof(rennotia.GS2C_Chest_Open_Res.ChestReward),
            typeof(rennotia.GS2C_Chest_Open_Res),
            typeof(rennotia.GS2C_Combines_Item_Res),
            typeof(rennotia.GS2C_Combines_Magic_Res),
            typeof(rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info),
            typeof(rennotia.GS2C_Company_Notice_Info_Res),
            typeof(rennotia.GS2C_Company_Notice_Res),
            typeof(rennotia.GS2C_Company_Rank_Res.rankInfo),
            typeof(rennotia.GS2C_Company_Rank_Res),
            typeof(rennotia.GS2C_Company_Set_AllowJoin_Res),
            typeof(rennotia.GS2C_Company_Sign_Res),
            typeof(rennotia.GS2C_Completed_Rest_Event_Res),
            typeof(rennotia.Copy_Fall),
            typeof(rennotia.GS2C_Copy_Fall_Res),
            typeof(rennotia.Copy_Res),
            typeof(rennotia.GS2C_Copy_List_Res),
            typeof(rennotia.GS2C_Create_Company_Res),
            typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res),
            typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedBaseAttribute),
            typeof(rennotia.GS2C_DarkSeedAttribute_Res.SeedTotleAttribute),
            typeof(rennotia.GS2C_DarkSeedAttribute_Res),
            typeof(rennotia.GS2C_Dark_Seed_AddExp_Res.RewardInfo),
            typeof(rennotia.GS2C_Dark_Seed_AddExp_Res),
            typeof(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo),
            typeof(rennotia.GS2C_Dark_Seed_Info_Res),
            typeof(rennotia.GS2C_Dark_Seed_Rare_Res),
            typeof(rennotia.GS2C_Dating_Invite_Success_Res),
            typeof(rennotia.GS2C_Decompose_Magic_Res),
            typeof(rennotia.GS2C_Delete_Email_Res),
            typeof(rennotia.GS2C_Delete_Friend_Res),
            typeof(rennotia.GS2C_Department_UpGrade_Res),
            typeof(rennotia.GS2C_Doctrine_Reinforce_Res),
            typeof(rennotia.GS2C_Email_Res),
            typeof(rennotia.Emails),
            typeof(rennotia.Attachments),
            typeof(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife),
            typeof(rennotia.GS2C_Enter_Copy_Res),
            typeof(rennotia.GS2C_Error_Repeat_Request_Res),
            typeof(rennotia.GS2C_Explore_Buy_Command_Res),
            typeof(rennotia.GS2C_Explore_Buy_Inspire_Res),
            typeof(rennotia.GS2C_Explore_Get_Task_Res),
            typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra),
            typeof(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item),
            typeof(rennotia.GS2C_Explore_Is_Finish_Res),
            typeof(rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject),
            typeof(rennotia.GS2C_Finish_Subject_List_Res),
            typeof(rennotia.GS2C_Flowerpot_Clear_Res),
            typeof(rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res),
            typeof(rennotia.GS2C_Flowerpot_List_Res.Flowerpot),
            typeof(rennotia.GS2C_Flowerpot_List_Res),
            typeof(rennotia.GS2C_Flowerpot_Pick_Res),
            typeof(rennotia.GS2C_Flowerpot_Plant_Res),
            typeof(rennotia.GS2C_Flowerpot_Speed_Up_Res),
            typeof(rennotia.GS2C_Flower_Invitation_Girl_Res),
            typeof(rennotia.GS2C_Flower_Refresh_Order_Res),
            typeof(rennotia.GS2C_Flower_Shop_CompleteOrder_Res),
            typeof(rennotia.Beauty_First_JoinInfo),
            typeof(rennotia.Beauty_Contestant),
            typeof(rennotia.Beauty_First_JudgerInfo),
            typeof(rennotia.Company_Info),
            typeof(rennotia.Flower_Shop_Info),
            typeof(rennotia.Department_Info),
            typeof(rennotia.Shop_Order_Info)
        }
        // The assignment ends directly after the initializer. The array is not sorted or rebuilt
        // afterwards in this constructor, so its written order is the order the keys use.
        ;
    }
}
