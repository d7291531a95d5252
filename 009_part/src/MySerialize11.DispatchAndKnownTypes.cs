public sealed partial class MySerialize11 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps a CLR type to its key in this model; the key is the type's position in knownTypes.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        // A type not in knownTypes yields -1, which falls to the default branch of both switches.
        // Lookup uses exact Type equality, so a subclass of a listed type gets -1 too.
        return System.Array.IndexOf(knownTypes, type);
    }
    /// <summary>
    /// Writes value as the message type selected by key. The cast in each case throws
    /// InvalidCastException if value is not of that type, and an unknown key writes nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        // The key is the index GetKeyImpl found in knownTypes, so case N must cast to the type
        // stored at knownTypes[N] and call that type's writer. For example,
        // GetKeyImpl(typeof(rennotia.Login_Res)) returns 20, and case 20 below casts to Login_Res
        // and calls WriteLogin_Res. A case whose cast disagrees with the array throws
        // InvalidCastException for every value of that type.
        switch(key)
        {
            // A null value passes any of these casts unchanged, so the null check falls to the
            // called writer. WritePlayer_Item_Base and WriteDream_Info, for instance, begin with
            // obj.GetType() and so throw NullReferenceException on null.
            case 0: WriteLS2C_Channel_Verify_HuaWei_Res((rennotia.LS2C_Channel_Verify_HuaWei_Res)value, dest); break;
            case 1: WriteLS2C_Channel_Verify_LY_Res((rennotia.LS2C_Channel_Verify_LY_Res)value, dest); break;
            case 2: WriteLS2C_Channel_Verify_Oppo_Res((rennotia.LS2C_Channel_Verify_Oppo_Res)value, dest); break;
            case 3: WriteLS2C_Channel_Verify_Qihoo_Res((rennotia.LS2C_Channel_Verify_Qihoo_Res)value, dest); break;
            case 4: WriteLS2C_Channel_Verify_UC_Res((rennotia.LS2C_Channel_Verify_UC_Res)value, dest); break;
            case 5: WriteLS2C_Channel_Verify_XiaoMi_Res((rennotia.LS2C_Channel_Verify_XiaoMi_Res)value, dest); break;
            case 6: WriteLS2C_Check_Server_Can_Enter_Res((rennotia.LS2C_Check_Server_Can_Enter_Res)value, dest); break;
            case 7: WriteLS2C_Confirm_Server_Res((rennotia.LS2C_Confirm_Server_Res)value, dest); break;
            case 8: WriteLS2C_Create_Account_Res((rennotia.LS2C_Create_Account_Res)value, dest); break;
            case 9: WriteLS2C_CY_Check_Token_Res((rennotia.LS2C_CY_Check_Token_Res)value, dest); break;
            case 10: WriteLS2C_Facebook_Account_Bind_Res((rennotia.LS2C_Facebook_Account_Bind_Res)value, dest); break;
            // Nested message types get their own keys, so they can be written on their own as well
            // as inside their containing message. Here the nested LoginBBS sits at 11, directly
            // before its container LS2C_Login_BBS_Res at 12.
            case 11: WriteLoginBBS((rennotia.LS2C_Login_BBS_Res.LoginBBS)value, dest); break;
            case 12: WriteLS2C_Login_BBS_Res((rennotia.LS2C_Login_BBS_Res)value, dest); break;
            case 13: WriteLS2C_Login_Challenge_Res((rennotia.LS2C_Login_Challenge_Res)value, dest); break;
            // Key 14 is the LoginGameServer nested in LS2C_Login_Get_Server_Res, and its container
            // follows at 15. The same pairing of a nested type and its container repeats at 16
            // with 17 and at 18 with 19.
            case 14: WriteLoginGameServer((rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)value, dest); break;
            case 15: WriteLS2C_Login_Get_Server_Res((rennotia.LS2C_Login_Get_Server_Res)value, dest); break;
            // Three distinct nested LoginGameServer types (keys 14, 16 and 18) share the
            // WriteLoginGameServer name; the cast chooses which overload runs, so each case must
            // cast to its own nested type.
            case 16: WriteLoginGameServer((rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)value, dest); break;
            case 17: WriteLS2C_Login_Proof_New_Res((rennotia.LS2C_Login_Proof_New_Res)value, dest); break;
            case 18: WriteLoginGameServer((rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, dest); break;
            case 19: WriteLS2C_Login_Proof_Res((rennotia.LS2C_Login_Proof_Res)value, dest); break;
            // Login_Res at key 20 is a top-level type with no nested entry before it. This shows
            // that not every key belongs to a nested-and-container pair.
            case 20: WriteLogin_Res((rennotia.Login_Res)value, dest); break;
            case 21: WriteLS2C_System_Notice_Res((rennotia.LS2C_System_Notice_Res)value, dest); break;
            case 22: WriteMagazine_Info((rennotia.Magazine_Info)value, dest); break;
            case 23: WriteOpen_ItemPackage_Req((rennotia.Open_ItemPackage_Req)value, dest); break;
            // Key 24 is the nested rewardInfo of Open_ItemPackage_Res, and the container itself is
            // key 25. The writer name keeps the nested type's lowercase spelling exactly.
            case 24: WriterewardInfo((rennotia.Open_ItemPackage_Res.rewardInfo)value, dest); break;
            case 25: WriteOpen_ItemPackage_Res((rennotia.Open_ItemPackage_Res)value, dest); break;
            case 26: WritePack_Add_Pack_Req((rennotia.Pack_Add_Pack_Req)value, dest); break;
            case 27: WritePack_Add_Pack_Res((rennotia.Pack_Add_Pack_Res)value, dest); break;
            case 28: WritePack_Arrange_Pack_Req((rennotia.Pack_Arrange_Pack_Req)value, dest); break;
            case 29: WritePack_Arrange_Pack_Res((rennotia.Pack_Arrange_Pack_Res)value, dest); break;
            case 30: WritePack_From_Temp_To_Other_Req((rennotia.Pack_From_Temp_To_Other_Req)value, dest); break;
            case 31: WritePack_From_Temp_To_Other_Res((rennotia.Pack_From_Temp_To_Other_Res)value, dest); break;
            case 32: WritePack_Get_All_Pack_Req((rennotia.Pack_Get_All_Pack_Req)value, dest); break;
            case 33: WritePack_Get_All_Pack_Res((rennotia.Pack_Get_All_Pack_Res)value, dest); break;
            case 34: WritePack_Give_Item_Req((rennotia.Pack_Give_Item_Req)value, dest); break;
            case 35: WritePack_Give_Item_Res((rennotia.Pack_Give_Item_Res)value, dest); break;
            case 36: WritePack_Sell_Item_Req((rennotia.Pack_Sell_Item_Req)value, dest); break;
            case 37: WritePack_Sell_Item_Res((rennotia.Pack_Sell_Item_Res)value, dest); break;
            case 38: WritePack_Use_Item_Req((rennotia.Pack_Use_Item_Req)value, dest); break;
            case 39: WritePack_Use_Item_Res((rennotia.Pack_Use_Item_Res)value, dest); break;
            case 40: WritePack_Warship_Change_Equipment_Req((rennotia.Pack_Warship_Change_Equipment_Req)value, dest); break;
            case 41: WritePack_Warship_Change_Equipment_Res((rennotia.Pack_Warship_Change_Equipment_Res)value, dest); break;
            case 42: WritePack_Warship_Get_Clothes_Req((rennotia.Pack_Warship_Get_Clothes_Req)value, dest); break;
            case 43: WritePack_Warship_Get_Clothes_Res((rennotia.Pack_Warship_Get_Clothes_Res)value, dest); break;
            // Keys 44 to 49 are three more nested-then-container pairs: Player_Study_Attr with
            // Player_Short_Info_Res, TipsCg with Player_Tips_Cg_Res, and Package_Info with
            // Preferential_Package_Res.
            case 44: WritePlayer_Study_Attr((rennotia.Player_Short_Info_Res.Player_Study_Attr)value, dest); break;
            case 45: WritePlayer_Short_Info_Res((rennotia.Player_Short_Info_Res)value, dest); break;
            case 46: WriteTipsCg((rennotia.Player_Tips_Cg_Res.TipsCg)value, dest); break;
            case 47: WritePlayer_Tips_Cg_Res((rennotia.Player_Tips_Cg_Res)value, dest); break;
            case 48: WritePackage_Info((rennotia.Preferential_Package_Res.Package_Info)value, dest); break;
            case 49: WritePreferential_Package_Res((rennotia.Preferential_Package_Res)value, dest); break;
            case 50: WriteRank_Girl_Cloths_Req((rennotia.Rank_Girl_Cloths_Req)value, dest); break;
            case 51: WriteRank_Girl_Cloths_Res((rennotia.Rank_Girl_Cloths_Res)value, dest); break;
            case 52: WriteSend_Item_Pack((rennotia.Send_Item_Pack)value, dest); break;
            case 53: WriteSend_Player_Role((rennotia.Send_Player_Role)value, dest); break;
            case 54: WriteSend_Role_Girl((rennotia.Send_Role_Girl)value, dest); break;
            case 55: WriteWarShip_Info_Res((rennotia.WarShip_Info_Res)value, dest); break;
            case 56: WriteWatch_Video_State_Req((rennotia.Watch_Video_State_Req)value, dest); break;
            case 57: WriteWatch_Video_State_Res((rennotia.Watch_Video_State_Res)value, dest); break;
            // Keys 58 to 65 are top-level types. From 66 onward come types nested in them, so here
            // containers come before their nested parts. Role_Girl is at 60 while its nested types
            // run from 66 to 72.
            case 58: WriteItem_Pack((rennotia.Item_Pack)value, dest); break;
            case 59: WriteRole_Formation((rennotia.Role_Formation)value, dest); break;
            case 60: WriteRole_Girl((rennotia.Role_Girl)value, dest); break;
            case 61: WritePlayer_Role((rennotia.Player_Role)value, dest); break;
            case 62: WriteRole_WarShip((rennotia.Role_WarShip)value, dest); break;
            case 63: WritePlayer_Item((rennotia.Player_Item)value, dest); break;
            case 64: WriteRole_Formation_Location((rennotia.Role_Formation_Location)value, dest); break;
            case 65: WriteRole_Formation_Point((rennotia.Role_Formation_Point)value, dest); break;
            // Keys 66 to 72 are the seven types nested in Role_Girl, 73 to 79 the seven nested in
            // Player_Role, and 80 to 81 the two nested in Role_WarShip.
            case 66: WriteRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, dest); break;
            case 67: WriteRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, dest); break;
            case 68: WriteRole_Girl_Dating((rennotia.Role_Girl.Role_Girl_Dating)value, dest); break;
            case 69: WriteRole_Girl_Flower((rennotia.Role_Girl.Role_Girl_Flower)value, dest); break;
            case 70: WriteRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, dest); break;
            case 71: WriteRole_Girl_Dream((rennotia.Role_Girl.Role_Girl_Dream)value, dest); break;
            case 72: WritePowerLoveInfo((rennotia.Role_Girl.PowerLoveInfo)value, dest); break;
            case 73: WritePlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, dest); break;
            case 74: WritePlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, dest); break;
            case 75: WritePlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, dest); break;
            case 76: WritePlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, dest); break;
            case 77: WritePlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, dest); break;
            case 78: WritePlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, dest); break;
            case 79: WritePlayer_Role_Company((rennotia.Player_Role.Player_Role_Company)value, dest); break;
            // Role_WarShip_Base and Role_WarShip_Property are nested in Role_WarShip at key 62.
            // They use the same exact-type casts as every other case.
            case 80: WriteRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, dest); break;
            case 81: WriteRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, dest); break;
            // Key 82 dispatches to WritePlayer_Item_Base, defined below in this class. That writer
            // emits itemId, amount and strengthenLevel as fields 1, 2 and 3.
            case 82: WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest); break;
            // Dream_Info is the last key. A type appended to knownTypes would take key 84 and
            // needs a matching case 84 here and in Deserialize.
            case 83: WriteDream_Info((rennotia.Dream_Info)value, dest); break;
            // An unrecognised key is ignored silently here, while Deserialize returns null for it.
            default: break;
        }
    }
    /// <summary>
    /// Reads a message of the type selected by key into value, or into a new instance when value is
    /// null, and returns that instance. An unknown key returns null without consuming input.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        // This switch must list the same keys, in the same mapping, as the one in Serialize. Bytes
        // written under key N can only be read back by the reader for the type at knownTypes[N].
        switch(key)
        {
            // When value is null the cast yields null, and the reader creates a fresh instance.
            // When value is a non-null object of another type, the cast throws
            // InvalidCastException before any input is read.
            case 0: return ReadLS2C_Channel_Verify_HuaWei_Res((rennotia.LS2C_Channel_Verify_HuaWei_Res)value, source);
            case 1: return ReadLS2C_Channel_Verify_LY_Res((rennotia.LS2C_Channel_Verify_LY_Res)value, source);
            case 2: return ReadLS2C_Channel_Verify_Oppo_Res((rennotia.LS2C_Channel_Verify_Oppo_Res)value, source);
            case 3: return ReadLS2C_Channel_Verify_Qihoo_Res((rennotia.LS2C_Channel_Verify_Qihoo_Res)value, source);
            case 4: return ReadLS2C_Channel_Verify_UC_Res((rennotia.LS2C_Channel_Verify_UC_Res)value, source);
            case 5: return ReadLS2C_Channel_Verify_XiaoMi_Res((rennotia.LS2C_Channel_Verify_XiaoMi_Res)value, source);
            case 6: return ReadLS2C_Check_Server_Can_Enter_Res((rennotia.LS2C_Check_Server_Can_Enter_Res)value, source);
            case 7: return ReadLS2C_Confirm_Server_Res((rennotia.LS2C_Confirm_Server_Res)value, source);
            case 8: return ReadLS2C_Create_Account_Res((rennotia.LS2C_Create_Account_Res)value, source);
            case 9: return ReadLS2C_CY_Check_Token_Res((rennotia.LS2C_CY_Check_Token_Res)value, source);
            case 10: return ReadLS2C_Facebook_Account_Bind_Res((rennotia.LS2C_Facebook_Account_Bind_Res)value, source);
            // The nested LoginBBS reader is reached directly by key 11, just as the writer is in
            // Serialize.
            case 11: return ReadLoginBBS((rennotia.LS2C_Login_BBS_Res.LoginBBS)value, source);
            case 12: return ReadLS2C_Login_BBS_Res((rennotia.LS2C_Login_BBS_Res)value, source);
            case 13: return ReadLS2C_Login_Challenge_Res((rennotia.LS2C_Login_Challenge_Res)value, source);
            case 14: return ReadLoginGameServer((rennotia.LS2C_Login_Get_Server_Res.LoginGameServer)value, source);
            case 15: return ReadLS2C_Login_Get_Server_Res((rennotia.LS2C_Login_Get_Server_Res)value, source);
            case 16: return ReadLoginGameServer((rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)value, source);
            case 17: return ReadLS2C_Login_Proof_New_Res((rennotia.LS2C_Login_Proof_New_Res)value, source);
            // As in Serialize, the nested type in the cast picks the ReadLoginGameServer overload
            // for each of keys 14, 16 and 18.
            case 18: return ReadLoginGameServer((rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, source);
            case 19: return ReadLS2C_Login_Proof_Res((rennotia.LS2C_Login_Proof_Res)value, source);
            case 20: return ReadLogin_Res((rennotia.Login_Res)value, source);
            case 21: return ReadLS2C_System_Notice_Res((rennotia.LS2C_System_Notice_Res)value, source);
            case 22: return ReadMagazine_Info((rennotia.Magazine_Info)value, source);
            case 23: return ReadOpen_ItemPackage_Req((rennotia.Open_ItemPackage_Req)value, source);
            // Key 24 reads the nested rewardInfo on its own, matching WriterewardInfo at the same
            // key in Serialize.
            case 24: return ReadrewardInfo((rennotia.Open_ItemPackage_Res.rewardInfo)value, source);
            case 25: return ReadOpen_ItemPackage_Res((rennotia.Open_ItemPackage_Res)value, source);
            case 26: return ReadPack_Add_Pack_Req((rennotia.Pack_Add_Pack_Req)value, source);
            case 27: return ReadPack_Add_Pack_Res((rennotia.Pack_Add_Pack_Res)value, source);
            case 28: return ReadPack_Arrange_Pack_Req((rennotia.Pack_Arrange_Pack_Req)value, source);
            case 29: return ReadPack_Arrange_Pack_Res((rennotia.Pack_Arrange_Pack_Res)value, source);
            case 30: return ReadPack_From_Temp_To_Other_Req((rennotia.Pack_From_Temp_To_Other_Req)value, source);
            case 31: return ReadPack_From_Temp_To_Other_Res((rennotia.Pack_From_Temp_To_Other_Res)value, source);
            case 32: return ReadPack_Get_All_Pack_Req((rennotia.Pack_Get_All_Pack_Req)value, source);
            case 33: return ReadPack_Get_All_Pack_Res((rennotia.Pack_Get_All_Pack_Res)value, source);
            case 34: return ReadPack_Give_Item_Req((rennotia.Pack_Give_Item_Req)value, source);
            case 35: return ReadPack_Give_Item_Res((rennotia.Pack_Give_Item_Res)value, source);
            case 36: return ReadPack_Sell_Item_Req((rennotia.Pack_Sell_Item_Req)value, source);
            case 37: return ReadPack_Sell_Item_Res((rennotia.Pack_Sell_Item_Res)value, source);
            case 38: return ReadPack_Use_Item_Req((rennotia.Pack_Use_Item_Req)value, source);
            case 39: return ReadPack_Use_Item_Res((rennotia.Pack_Use_Item_Res)value, source);
            case 40: return ReadPack_Warship_Change_Equipment_Req((rennotia.Pack_Warship_Change_Equipment_Req)value, source);
            case 41: return ReadPack_Warship_Change_Equipment_Res((rennotia.Pack_Warship_Change_Equipment_Res)value, source);
            case 42: return ReadPack_Warship_Get_Clothes_Req((rennotia.Pack_Warship_Get_Clothes_Req)value, source);
            case 43: return ReadPack_Warship_Get_Clothes_Res((rennotia.Pack_Warship_Get_Clothes_Res)value, source);
            case 44: return ReadPlayer_Study_Attr((rennotia.Player_Short_Info_Res.Player_Study_Attr)value, source);
            case 45: return ReadPlayer_Short_Info_Res((rennotia.Player_Short_Info_Res)value, source);
            case 46: return ReadTipsCg((rennotia.Player_Tips_Cg_Res.TipsCg)value, source);
            case 47: return ReadPlayer_Tips_Cg_Res((rennotia.Player_Tips_Cg_Res)value, source);
            case 48: return ReadPackage_Info((rennotia.Preferential_Package_Res.Package_Info)value, source);
            case 49: return ReadPreferential_Package_Res((rennotia.Preferential_Package_Res)value, source);
            case 50: return ReadRank_Girl_Cloths_Req((rennotia.Rank_Girl_Cloths_Req)value, source);
            case 51: return ReadRank_Girl_Cloths_Res((rennotia.Rank_Girl_Cloths_Res)value, source);
            case 52: return ReadSend_Item_Pack((rennotia.Send_Item_Pack)value, source);
            case 53: return ReadSend_Player_Role((rennotia.Send_Player_Role)value, source);
            case 54: return ReadSend_Role_Girl((rennotia.Send_Role_Girl)value, source);
            case 55: return ReadWarShip_Info_Res((rennotia.WarShip_Info_Res)value, source);
            case 56: return ReadWatch_Video_State_Req((rennotia.Watch_Video_State_Req)value, source);
            case 57: return ReadWatch_Video_State_Res((rennotia.Watch_Video_State_Res)value, source);
            case 58: return ReadItem_Pack((rennotia.Item_Pack)value, source);
            case 59: return ReadRole_Formation((rennotia.Role_Formation)value, source);
            case 60: return ReadRole_Girl((rennotia.Role_Girl)value, source);
            case 61: return ReadPlayer_Role((rennotia.Player_Role)value, source);
            case 62: return ReadRole_WarShip((rennotia.Role_WarShip)value, source);
            case 63: return ReadPlayer_Item((rennotia.Player_Item)value, source);
            case 64: return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);
            case 65: return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);
            case 66: return ReadRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, source);
            case 67: return ReadRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, source);
            case 68: return ReadRole_Girl_Dating((rennotia.Role_Girl.Role_Girl_Dating)value, source);
            case 69: return ReadRole_Girl_Flower((rennotia.Role_Girl.Role_Girl_Flower)value, source);
            case 70: return ReadRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, source);
            case 71: return ReadRole_Girl_Dream((rennotia.Role_Girl.Role_Girl_Dream)value, source);
            case 72: return ReadPowerLoveInfo((rennotia.Role_Girl.PowerLoveInfo)value, source);
            case 73: return ReadPlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, source);
            case 74: return ReadPlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, source);
            case 75: return ReadPlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, source);
            case 76: return ReadPlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, source);
            case 77: return ReadPlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, source);
            case 78: return ReadPlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, source);
            case 79: return ReadPlayer_Role_Company((rennotia.Player_Role.Player_Role_Company)value, source);
            case 80: return ReadRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, source);
            case 81: return ReadRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, source);
            // ReadPlayer_Item_Base, shown below, never returns null, so key 82 always yields an
            // object even for an empty message.
            case 82: return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
            // Key 83 calls ReadDream_Info, which like ReadPlayer_Item_Base creates an instance
            // when none is passed in.
            case 83: return ReadDream_Info((rennotia.Dream_Info)value, source);
            default: return null;
        }
    }

    /// <summary>
    /// Writes all three fields on every call, including fields holding 0, so the output always
    /// carries field numbers 1, 2 and 3 in that order. Field numbers here must stay equal to those
    /// in ReadPlayer_Item_Base.
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted; a derived instance throws, because this writer knows
        // only the base type's fields and would otherwise drop the rest.
        if (obj.GetType() != typeof(rennotia.Player_Item.Player_Item_Base)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), obj.GetType());
        // One int local is reused for each member in turn, so every field is written as the same
        // three steps: load the value, write the header, write the value.
        int field;
        // itemId becomes field 1. With a value of 300, the header byte is 0x08, which is field 1
        // shifted left three bits with wire type 0, followed by the varint bytes 0xAC 0x02.
        field = obj.itemId;
        // Variant wire type uses the plain int32 varint encoding rather than zigzag, so a negative
        // itemId takes ten bytes on the wire, while 300 takes two.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 must come straight after its WriteFieldHeader, because the header announces
        // the Variant wire type that this value is then encoded in. Writing two headers in a row,
        // or a value with no header, leaves output the reader cannot parse.
        ProtoBuf.ProtoWriter.WriteInt32(field, dest);

        // amount becomes field 2 with header byte 0x10. An amount of 1 adds the single byte 0x01.
        field = obj.amount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field, dest);

        // strengthenLevel becomes field 3 with header byte 0x18, and it is sent even when it is 0.
        // For example, itemId 300, amount 1 and strengthenLevel 0 encode as 08 AC 02 10 01 18 00,
        // seven bytes in all.
        field = obj.strengthenLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field, dest);

    }
    /// <summary>
    /// Fills obj from fields until ReadFieldHeader returns 0 at the end of the message or group. If
    /// obj is passed in, fields present on the wire overwrite it and absent ones keep their current
    /// values.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoBuf.ProtoReader source) {
        // num holds the field number taken from each header in turn. The switch below matches only
        // on that number, not on the field's position in the stream.
        int num;
        // Valid field numbers are positive, so the test > 0 stops exactly at the end marker.
        // Because matching is by number, fields may arrive in any order, so 18 00 10 01 08 AC 02
        // produces the same object as the writer's own order.
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                // The instance is created lazily at the first field and registered with NoteObject
                // before any member is set, so the reader can track it by reference. Each case
                // repeats this because any field may come first.
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                // ReadInt32 decodes the varint that WriteInt32 produced, so 0xAC 0x02 gives back
                // 300. If field 1 appears twice, the second value overwrites the first.
                obj.itemId = source.ReadInt32();
            } break;
            // amount is filled from field 2. If the field is absent, an instance passed in keeps
            // its old amount and a new instance keeps its default.
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                obj.amount = source.ReadInt32();
            } break;
            // strengthenLevel is filled from field 3. It must use the same number that
            // WritePlayer_Item_Base writes, or the value lands in the default branch and is
            // discarded.
            case 3 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                obj.strengthenLevel = source.ReadInt32();
            } break;
            // Field numbers this model does not know are skipped instead of failing, so messages
            // from a newer schema with extra fields still load.
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                // SkipField discards the unknown field's value according to the wire type in the
                // header just read, so reading resumes at the next header. The instance is still
                // created first, so a message holding only unknown fields returns a noted object,
                // not null.
                source.SkipField();
            } break;
        }
        // An empty message, with no fields, still produces a default instance instead of null.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
        // When obj was passed in, this is the same reference, updated in place. Callers merging
        // into an existing object therefore see the changes without using the return value.
        return obj;
    }

    /// <summary>
    /// Same pattern as WritePlayer_Item_Base: exact type only, and both fields are written every
    /// time, including 0. Field numbers 1 and 2 must match ReadDream_Info.
    /// </summary>
    private static void WriteDream_Info(rennotia.Dream_Info obj, ProtoBuf.ProtoWriter dest) {
        // This is the same exact-type check as in WritePlayer_Item_Base, so a subtype of
        // Dream_Info throws here instead of losing its extra members.
        if (obj.GetType() != typeof(rennotia.Dream_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Dream_Info), obj.GetType());
        // The field local is reused for both members, in the same load, header, value sequence as
        // WritePlayer_Item_Base.
        int field;
        field = obj.ItemId;
        // ItemId goes out under header byte 0x08. An ItemId of 5 adds the single byte 0x05.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field, dest);

        // ItemNum is field 2 with header byte 0x10. ItemId 5 and ItemNum 2 therefore encode as 08
        // 05 10 02, four bytes.
        field = obj.ItemNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field, dest);

    }
    /// <summary>
    /// Same merge-and-skip reading as ReadPlayer_Item_Base; a repeated field number keeps the last
    /// value read.
    /// </summary>
    private static rennotia.Dream_Info ReadDream_Info(rennotia.Dream_Info obj, ProtoBuf.ProtoReader source) {
        // num carries each field number. Reading stops when ReadFieldHeader reports the end of the
        // message with 0.
        int num;
        // Fields are matched by number, so the bytes 10 02 08 05 produce the same Dream_Info as 08
        // 05 10 02.
        while((num = source.ReadFieldHeader()) > 0) switch(num) {
            case 1 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Dream_Info(), source);
                // ItemId is read from field 1, the number WriteDream_Info uses for it. The two
                // methods must change together.
                obj.ItemId = source.ReadInt32();
            } break;
            case 2 : {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Dream_Info(), source);
                // ItemNum is read from field 2. When that field is missing, an instance passed in
                // keeps its current ItemNum.
                obj.ItemNum = source.ReadInt32();
            } break;
            default: {
                if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Dream_Info(), source);
                // Unknown fields are skipped by their wire type after the instance has been
                // created and noted, the same as in ReadPlayer_Item_Base.
                source.SkipField();
            } break;
        }
        // When no fields are read, a new Dream_Info is returned, so callers never get null from
        // this method.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Dream_Info(), source);
        // A Dream_Info passed in comes back as the same reference, with only the fields present on
        // the wire changed.
        return obj;
    }
    /// <summary>
    /// The constructor's only work is to fill knownTypes with 84 entries, keys 0 to 83. GetKeyImpl
    /// reads that array, so lookups depend on this constructor having run; each index must keep its
    /// case in both switches.
    /// </summary>
    public MySerialize11() {
        // Array position is the type key: GetKeyImpl returns the index and the
        // Serialize/Deserialize switches branch on it, so inserting, removing or reordering an
        // entry here shifts every later key and must be matched in both switches. For example
        // Dream_Info sits last at index 83, which is why case 83 handles it.
        knownTypes = new System.Type[] {
            typeof(rennotia.LS2C_Channel_Verify_HuaWei_Res),
            typeof(rennotia.LS2C_Channel_Verify_LY_Res),
            typeof(rennotia.LS2C_Channel_Verify_Oppo_Res),
            typeof(rennotia.LS2C_Channel_Verify_Qihoo_Res),
            typeof(rennotia.LS2C_Channel_Verify_UC_Res),
            typeof(rennotia.LS2C_Channel_Verify_XiaoMi_Res),
            typeof(rennotia.LS2C_Check_Server_Can_Enter_Res),
            typeof(rennotia.LS2C_Confirm_Server_Res),
            typeof(rennotia.LS2C_Create_Account_Res),
            typeof(rennotia.LS2C_CY_Check_Token_Res),
            typeof(rennotia.LS2C_Facebook_Account_Bind_Res),
            typeof(rennotia.LS2C_Login_BBS_Res.LoginBBS),
            typeof(rennotia.LS2C_Login_BBS_Res),
            typeof(rennotia.LS2C_Login_Challenge_Res),
            typeof(rennotia.LS2C_Login_Get_Server_Res.LoginGameServer),
            typeof(rennotia.LS2C_Login_Get_Server_Res),
            typeof(rennotia.LS2C_Login_Proof_New_Res.LoginGameServer),
            typeof(rennotia.LS2C_Login_Proof_New_Res),
            typeof(rennotia.LS2C_Login_Proof_Res.LoginGameServer),
            typeof(rennotia.LS2C_Login_Proof_Res),
            typeof(rennotia.Login_Res),
            typeof(rennotia.LS2C_System_Notice_Res),
            typeof(rennotia.Magazine_Info),
            typeof(rennotia.Open_ItemPackage_Req),
            typeof(rennotia.Open_ItemPackage_Res.rewardInfo),
            typeof(rennotia.Open_ItemPackage_Res),
            typeof(rennotia.Pack_Add_Pack_Req),
            typeof(rennotia.Pack_Add_Pack_Res),
            typeof(rennotia.Pack_Arrange_Pack_Req),
            typeof(rennotia.Pack_Arrange_Pack_Res),
            typeof(rennotia.Pack_From_Temp_To_Other_Req),
            typeof(rennotia.Pack_From_Temp_To_Other_Res),
            typeof(rennotia.Pack_Get_All_Pack_Req),
            typeof(rennotia.Pack_Get_All_Pack_Res),
            typeof(rennotia.Pack_Give_Item_Req),
            typeof(rennotia.Pack_Give_Item_Res),
            typeof(rennotia.Pack_Sell_Item_Req),
            typeof(rennotia.Pack_Sell_Item_Res),
            typeof(rennotia.Pack_Use_Item_Req),
            typeof(rennotia.Pack_Use_Item_Res),
            typeof(rennotia.Pack_Warship_Change_Equipment_Req),
            typeof(rennotia.Pack_Warship_Change_Equipment_Res),
            typeof(rennotia.Pack_Warship_Get_Clothes_Req),
            typeof(rennotia.Pack_Warship_Get_Clothes_Res),
            typeof(rennotia.Player_Short_Info_Res.Player_Study_Attr),
            typeof(rennotia.Player_Short_Info_Res),
            typeof(rennotia.Player_Tips_Cg_Res.TipsCg),
            typeof(rennotia.Player_Tips_Cg_Res),
            typeof(rennotia.Preferential_Package_Res.Package_Info),
            typeof(rennotia.Preferential_Package_Res),
            typeof(rennotia.Rank_Girl_Cloths_Req),
            typeof(rennotia.Rank_Girl_Cloths_Res),
            typeof(rennotia.Send_Item_Pack),
            typeof(rennotia.Send_Player_Role),
            typeof(rennotia.Send_Role_Girl),
            typeof(rennotia.WarShip_Info_Res),
            typeof(rennotia.Watch_Video_State_Req),
            typeof(rennotia.Watch_Video_State_Res),
            typeof(rennotia.Item_Pack),
            typeof(rennotia.Role_Formation),
            typeof(rennotia.Role_Girl),
            typeof(rennotia.Player_Role),
            typeof(rennotia.Role_WarShip),
            typeof(rennotia.Player_Item),
            typeof(rennotia.Role_Formation_Location),
            typeof(rennotia.Role_Formation_Point),
            typeof(rennotia.Role_Girl.Role_Girl_Base),
            typeof(rennotia.Role_Girl.Role_Girl_Property),
            typeof(rennotia.Role_Girl.Role_Girl_Dating),
            typeof(rennotia.Role_Girl.Role_Girl_Flower),
            typeof(rennotia.Role_Girl.Role_Girl_Suit),
            typeof(rennotia.Role_Girl.Role_Girl_Dream),
            typeof(rennotia.Role_Girl.PowerLoveInfo),
            typeof(rennotia.Player_Role.Player_Role_Base),
            typeof(rennotia.Player_Role.Player_Role_Wealth),
            typeof(rennotia.Player_Role.Player_Role_Degree),
            typeof(rennotia.Player_Role.Player_Role_Vip),
            typeof(rennotia.Player_Role.Player_Role_Rank),
            typeof(rennotia.Player_Role.Player_Role_Girl),
            typeof(rennotia.Player_Role.Player_Role_Company),
            typeof(rennotia.Role_WarShip.Role_WarShip_Base),
            typeof(rennotia.Role_WarShip.Role_WarShip_Property),
            typeof(rennotia.Player_Item.Player_Item_Base),
            typeof(rennotia.Dream_Info)
        };
    }
}
