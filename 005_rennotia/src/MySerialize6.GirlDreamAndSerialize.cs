public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or merges a Role_Girl_Dream from the reader. When value is null, an instance is
    /// created only once the first field header arrives. When an existing object is passed, only
    /// fields present in the input are overwritten, and list entries are appended.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Dream ReadRole_Girl_Dream(rennotia.Role_Girl.Role_Girl_Dream value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Each case must consume its whole field so that the next header is read from
        // the right position.
        while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
        case 1:
            // Every branch repeats this lazy creation, so the object exists no matter which field
            // comes first. NoteObject tells the reader which instance is being populated for this
            // message.
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Role_Girl.Role_Girl_Dream();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            // Field 1 is a varint Int32. If the field occurs twice, the later value replaces the
            // earlier one.
            value.dreamId = reader.ReadInt32();
            break;
        case 2:
        {
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Role_Girl.Role_Girl_Dream();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            // Entries are added to whatever list the object already holds. Merging onto an object
            // that already has entries keeps them, and identical entries are not removed.
            System.Collections.Generic.List<rennotia.Dream_Info> dreamItemLst = value.dreamItemLst;
            if(dreamItemLst == null) {
                dreamItemLst = new System.Collections.Generic.List<rennotia.Dream_Info>();
            }
            // Repeated field 2 is read as a run. The current field number is remembered, and
            // TryReadFieldHeader only advances when the next header has that same number. For
            // example, three consecutive field 2 entries followed by a field 1 give three loop
            // passes, and the field 1 header is then read by the outer loop.
            int repeatedFieldNumber = reader.FieldNumber;
            do {
                var items = dreamItemLst;
                // Each entry is a length-prefixed sub-message. StartSubItem limits reading to that
                // entry, and EndSubItem checks that it was fully consumed before the next header.
                // Passing null to ReadDream_Info makes every entry a fresh object.
                var dreamInfoToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                var dreamInfo = ReadDream_Info(null, reader);
                ProtoBuf.ProtoReader.EndSubItem(dreamInfoToken, reader);
                items.Add(dreamInfo);
            } while(reader.TryReadFieldHeader(repeatedFieldNumber));
            break;
        }
        // Fields not known here are skipped rather than rejected. Data carrying extra field
        // numbers still reads, and the unknown contents are dropped.
        default:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Role_Girl.Role_Girl_Dream();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            reader.SkipField();
            break;
        }}
        // An empty message still yields a default-constructed object, never null, so callers can
        // rely on a non-null result.
        if((object)value == null) {
#pragma warning disable IDE0017
            value = new rennotia.Role_Girl.Role_Girl_Dream();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
        }
        return value;
    }
    /// <summary>
    /// Writes a PowerLoveInfo as two optional varint fields. A field whose value is zero is omitted
    /// entirely. For example, Type = 0 and Num = 5 produces only the header and value for field 2,
    /// and the reader then leaves Type at its default of zero.
    /// </summary>
    private static void WritePowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo obj, ProtoBuf.ProtoWriter writer) {
        // The type comparison is exact, so an instance of any subclass throws instead of being
        // written as the base type.
        if((object)obj.GetType() != (object)typeof(rennotia.Role_Girl.PowerLoveInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.PowerLoveInfo), obj.GetType());
        int type = obj.Type;
        // Omitting zeros is only lossless because the reader constructs objects whose integer
        // fields default to zero. Merging onto an existing object with a nonzero Type would keep
        // that old value.
        if(type != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        }
        int num = obj.Num;
        if(num != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
    }
    private static rennotia.Role_Girl.PowerLoveInfo ReadPowerLoveInfo(rennotia.Role_Girl.PowerLoveInfo value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
        case 1:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Role_Girl.PowerLoveInfo();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            // Field 1 fills Type and field 2 fills Num. A repeated occurrence overwrites the
            // previous value.
            value.Type = reader.ReadInt32();
            break;
        case 2:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Role_Girl.PowerLoveInfo();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            value.Num = reader.ReadInt32();
            break;
        default:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Role_Girl.PowerLoveInfo();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            reader.SkipField();
            break;
        }}
        if((object)value == null) {
#pragma warning disable IDE0017
            value = new rennotia.Role_Girl.PowerLoveInfo();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
        }
        return value;
    }
    /// <summary>
    /// Writes a Player_Item as its 64-bit id, always emitted even when zero, followed by its nested
    /// base record when one is set.
    /// </summary>
    private static void WritePlayer_Item(rennotia.Player_Item obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(rennotia.Player_Item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), obj.GetType());
        // The id is written as a varint Int64. Negative ids therefore take the full ten-byte
        // varint form, because WriteInt64 does not zigzag-encode.
        long playerItemID = obj.Player_Item_ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(playerItemID, writer);
        rennotia.Player_Item.Player_Item_Base playerItemBase = obj.playerItemBase;
        // A null base record produces no field 2 at all. The reader then leaves playerItemBase
        // untouched.
        if(playerItemBase != null) {
            // WireType.String marks a length-delimited field. StartSubItem and EndSubItem reserve
            // and then fill in the length prefix around the nested fields written in between.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            var playerItemBaseToken = ProtoBuf.ProtoWriter.StartSubItem(playerItemBase, writer);
            WritePlayer_Item_Base(playerItemBase, writer);
            ProtoBuf.ProtoWriter.EndSubItem(playerItemBaseToken, writer);
        }
    }
    /// <summary>
    /// Builds or merges a Player_Item. The id comes from field 1 and the nested base record from
    /// field 2, read within its own sub-item bounds.
    /// </summary>
    private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
        case 1:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Player_Item();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            value.Player_Item_ID = reader.ReadInt64();
            break;
        case 2:
        {
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Player_Item();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            var target = value;
            // The existing base object is handed to ReadPlayer_Item_Base, so a second field 2 or a
            // merge onto an existing Player_Item updates that object in place rather than
            // replacing it.
            var existingPlayerItemBase = value.playerItemBase;
            var playerItemBaseToken = ProtoBuf.ProtoReader.StartSubItem(reader);
            var playerItemBase = ReadPlayer_Item_Base(existingPlayerItemBase, reader);
            ProtoBuf.ProtoReader.EndSubItem(playerItemBaseToken, reader);
            // The result is assigned back only when non-null. When the nested read created the
            // object itself, this step is what attaches it to the Player_Item.
            if((object)playerItemBase != null) {
                target.playerItemBase = playerItemBase;
            }
            break;
        }
        default:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Player_Item();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            // Unknown field numbers are consumed and discarded so that reading continues with the
            // next header.
            reader.SkipField();
            break;
        }}
        if((object)value == null) {
#pragma warning disable IDE0017
            value = new rennotia.Player_Item();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
        }
        return value;
    }
    /// <summary>
    /// Writes a Dream_Info with both fields always present, so zero counts are sent explicitly,
    /// unlike PowerLoveInfo.
    /// </summary>
    private static void WriteDream_Info(rennotia.Dream_Info obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(rennotia.Dream_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Dream_Info), obj.GetType());
        int itemId = obj.ItemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        int itemNum = obj.ItemNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemNum, writer);
    }
    /// <summary>
    /// Reads one Dream_Info. Within this class it is called with null from the Role_Girl_Dream list
    /// loop, so each list entry becomes a new object, and an empty entry still becomes a
    /// zero-valued Dream_Info.
    /// </summary>
    private static rennotia.Dream_Info ReadDream_Info(rennotia.Dream_Info value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
        case 1:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Dream_Info();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            // Field 1 is ItemId and field 2 is ItemNum, matching the numbers used by
            // WriteDream_Info.
            value.ItemId = reader.ReadInt32();
            break;
        case 2:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Dream_Info();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            value.ItemNum = reader.ReadInt32();
            break;
        default:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Dream_Info();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            reader.SkipField();
            break;
        }}
        if((object)value == null) {
#pragma warning disable IDE0017
            value = new rennotia.Dream_Info();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
        }
        return value;
    }
    /// <summary>
    /// Writes the three varint fields of a Player_Item_Base unconditionally, always in the order 1,
    /// 2, 3. It runs inside the sub-item opened by WritePlayer_Item.
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoBuf.ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(rennotia.Player_Item.Player_Item_Base)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), obj.GetType());
        int itemId = obj.itemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        int amount = obj.amount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        int strengthenLevel = obj.strengthenLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(strengthenLevel, writer);
    }
    /// <summary>
    /// Reads a Player_Item_Base. When merging into an existing instance passed from
    /// ReadPlayer_Item, any of the three fields missing from the input keeps its earlier value.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base value, ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
        case 1:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Player_Item.Player_Item_Base();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            value.itemId = reader.ReadInt32();
            break;
        case 2:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Player_Item.Player_Item_Base();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            value.amount = reader.ReadInt32();
            break;
        case 3:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Player_Item.Player_Item_Base();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            // Field 3 fills strengthenLevel. Its number must stay in step with the writer, or the
            // value would be skipped as unknown.
            value.strengthenLevel = reader.ReadInt32();
            break;
        default:
            if((object)value == null) {
#pragma warning disable IDE0017
                value = new rennotia.Player_Item.Player_Item_Base();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
            }
            reader.SkipField();
            break;
        }}
        if((object)value == null) {
#pragma warning disable IDE0017
            value = new rennotia.Player_Item.Player_Item_Base();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
#pragma warning restore IDE0017
        }
        return value;
    }
    /// <summary>
    /// The key for a type is its position in knownTypes, found by exact equality. A type missing
    /// from the array, including a subclass of a listed type, gives -1.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        return System.Array.IndexOf(knownTypes, type);
    }
    /// <summary>
    /// Dispatches a value to its writer by key. A key with no case falls through the switch and
    /// writes nothing. A value whose runtime type does not match the cast for its key throws an
    /// InvalidCastException.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        switch (key)
        {
            // Each case number is the index GetKeyImpl returns for the cast type. The position of
            // a type in knownTypes and its case here must therefore agree, or a value would be
            // routed to the wrong writer.
            case 0:
                WriteEquipment_Get_Cooling_Req((rennotia.Equipment_Get_Cooling_Req)value, dest);
                break;
            case 1:
                WriteEquipment_Get_Cooling_Res((rennotia.Equipment_Get_Cooling_Res)value, dest);
                break;
            case 2:
                WriteEquipment_Reinforc_Calculate_Req((rennotia.Equipment_Reinforc_Calculate_Req)value, dest);
                break;
            case 3:
                WriteEquipment_Reinforce_Calculate_Res((rennotia.Equipment_Reinforce_Calculate_Res)value, dest);
                break;
            case 4:
                WriteEquipment_Reinforce_Req((rennotia.Equipment_Reinforce_Req)value, dest);
                break;
            case 5:
                WriteEquipment_Reinforce_Res((rennotia.Equipment_Reinforce_Res)value, dest);
                break;
            case 6:
                WriteExplore_Auto_Req((rennotia.Explore_Auto_Req)value, dest);
                break;
            case 7:
                WriteExplore_Auto_Res((rennotia.Explore_Auto_Res)value, dest);
                break;
            case 8:
                WriteExplore_Manual_Req((rennotia.Explore_Manual_Req)value, dest);
                break;
            case 9:
                WriteExplore_Manual_Res((rennotia.Explore_Manual_Res)value, dest);
                break;
            case 10:
                WriteExplore_Refresh_Cost_Req((rennotia.Explore_Refresh_Cost_Req)value, dest);
                break;
            case 11:
                WriteExplore_Refresh_Cost_Res((rennotia.Explore_Refresh_Cost_Res)value, dest);
                break;
            case 12:
                WriteExplore_Refresh_Req((rennotia.Explore_Refresh_Req)value, dest);
                break;
            case 13:
                WriteExplore_Refresh_Res((rennotia.Explore_Refresh_Res)value, dest);
                break;
            case 14:
                WriteExplore_Skip_Cost_Req((rennotia.Explore_Skip_Cost_Req)value, dest);
                break;
            case 15:
                WriteExplore_Skip_Cost_Res((rennotia.Explore_Skip_Cost_Res)value, dest);
                break;
            case 16:
                WriteExplore_Skip_Req((rennotia.Explore_Skip_Req)value, dest);
                break;
            case 17:
                WriteExplore_Skip_Res((rennotia.Explore_Skip_Res)value, dest);
                break;
            case 18:
                WriteExplore_Start_Req((rennotia.Explore_Start_Req)value, dest);
                break;
            case 19:
                WriteExplore_Start_Res((rennotia.Explore_Start_Res)value, dest);
                break;
            case 20:
                WriteGift_Have_New_Res((rennotia.Gift_Have_New_Res)value, dest);
                break;
            case 21:
                WriteGift_Is_Has_Req((rennotia.Gift_Is_Has_Req)value, dest);
                break;
            // Nested record types such as Gift_Catalog have keys of their own, so they can be
            // dispatched directly as well as written inside their containing response.
            case 22:
                WriteGift_Catalog((rennotia.Gift_Is_Has_Res.Gift_Catalog)value, dest);
                break;
            case 23:
                WriteGift_Is_Has_Res((rennotia.Gift_Is_Has_Res)value, dest);
                break;
            case 24:
                WriteGift_Receive_Req((rennotia.Gift_Receive_Req)value, dest);
                break;
            case 25:
                WriteGift_Receive_Res((rennotia.Gift_Receive_Res)value, dest);
                break;
            case 26:
                WriteGirl_Info_Req((rennotia.Girl_Info_Req)value, dest);
                break;
            case 27:
                WriteGirl_Info_Res((rennotia.Girl_Info_Res)value, dest);
                break;
            case 28:
                WriteGS2C_Accept_Apply_Res((rennotia.GS2C_Accept_Apply_Res)value, dest);
                break;
            case 29:
                WriteActivity_Count((rennotia.GS2C_Activity_Info_Res.Activity_Count)value, dest);
                break;
            case 30:
                WriteActivity_Pay_Month((rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)value, dest);
                break;
            case 31:
                WriteGS2C_Activity_Info_Res((rennotia.GS2C_Activity_Info_Res)value, dest);
                break;
            case 32:
                WriteBI_Activity((rennotia.BI_Activity)value, dest);
                break;
            case 33:
                WriteGS2C_Activity_List_Res((rennotia.GS2C_Activity_List_Res)value, dest);
                break;
            case 34:
                WriteGS2C_Activity_SPA_Res((rennotia.GS2C_Activity_SPA_Res)value, dest);
                break;
            case 35:
                WriteGS2C_Activity_Start_SPA_Res((rennotia.GS2C_Activity_Start_SPA_Res)value, dest);
                break;
            case 36:
                WriteGS2C_Add_Friend_Res((rennotia.GS2C_Add_Friend_Res)value, dest);
                break;
            case 37:
                WriteRoleCurrentLife((rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife)value, dest);
                break;
            case 38:
                WriteGS2C_Add_Role_Current_Life_Res((rennotia.GS2C_Add_Role_Current_Life_Res)value, dest);
                break;
            case 39:
                WriteGS2C_Add_Role_Current_Life_Use_Res((rennotia.GS2C_Add_Role_Current_Life_Use_Res)value, dest);
                break;
            case 40:
                WriteGS2C_Add_Role_Oil_Res((rennotia.GS2C_Add_Role_Oil_Res)value, dest);
                break;
            case 41:
                WriteGS2C_Add_Role_Strength_Res((rennotia.GS2C_Add_Role_Strength_Res)value, dest);
                break;
            case 42:
                WriteGirlId_And_TaskLst((rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst)value, dest);
                break;
            case 43:
                WriteGS2C_All_Girl_Task_Res((rennotia.GS2C_All_Girl_Task_Res)value, dest);
                break;
            case 44:
                WriteInteract_Info((rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info)value, dest);
                break;
            case 45:
                WriteGS2C_Apartment_Interact_Info_Res((rennotia.GS2C_Apartment_Interact_Info_Res)value, dest);
                break;
            case 46:
                WriteGS2C_Apartment_Rest_Res((rennotia.GS2C_Apartment_Rest_Res)value, dest);
                break;
            case 47:
                WriteGS2C_Apartment_Rest_Start_Res((rennotia.GS2C_Apartment_Rest_Start_Res)value, dest);
                break;
            case 48:
                WriteGS2C_Apartment_Rest_Stop_Res((rennotia.GS2C_Apartment_Rest_Stop_Res)value, dest);
                break;
            case 49:
                WriteGS2C_Arena_Add_Battle_Num_Res((rennotia.GS2C_Arena_Add_Battle_Num_Res)value, dest);
                break;
            case 50:
                WriteArena_Attacked_Log((rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)value, dest);
                break;
            case 51:
                WriteGS2C_Arena_Attacked_Log_Res((rennotia.GS2C_Arena_Attacked_Log_Res)value, dest);
                break;
            case 52:
                WriteBattle_Log((rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log)value, dest);
                break;
            case 53:
                WriteGS2C_Arena_Battle_Log_Res((rennotia.GS2C_Arena_Battle_Log_Res)value, dest);
                break;
            case 54:
                WriteGS2C_Arena_Battle_Playback_Res((rennotia.GS2C_Arena_Battle_Playback_Res)value, dest);
                break;
            case 55:
                WriteBattle_Round((rennotia.GS2C_Arena_Battle_Res.Battle_Round)value, dest);
                break;
            case 56:
                WriteGS2C_Arena_Battle_Res((rennotia.GS2C_Arena_Battle_Res)value, dest);
                break;
            case 57:
                WriteGS2C_Arena_Buy_Battle_Num_Res((rennotia.GS2C_Arena_Buy_Battle_Num_Res)value, dest);
                break;
            case 58:
                WriteArena_Role_Ranking((rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking)value, dest);
                break;
            case 59:
                WriteArena_Reward((rennotia.GS2C_Arena_Info_Res.Arena_Reward)value, dest);
                break;
            case 60:
                WriteGS2C_Arena_Info_Res((rennotia.GS2C_Arena_Info_Res)value, dest);
                break;
            case 61:
                WriteGS2C_Arena_Magic_Battle_Res((rennotia.GS2C_Arena_Magic_Battle_Res)value, dest);
                break;
            case 62:
                WriteArena_Magic_Role_Ranking((rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking)value, dest);
                break;
            case 63:
                WriteArena_Magic_Reward((rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward)value, dest);
                break;
            case 64:
                WriteGS2C_Arena_Magic_Info_Res((rennotia.GS2C_Arena_Magic_Info_Res)value, dest);
                break;
            case 65:
                WriteGS2C_Arena_Ranking_Reward_Res((rennotia.GS2C_Arena_Ranking_Reward_Res)value, dest);
                break;
            case 66:
                WriteArena_Ranking_Top((rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top)value, dest);
                break;
            case 67:
                WriteGS2C_Arena_Ranking_Top_Res((rennotia.GS2C_Arena_Ranking_Top_Res)value, dest);
                break;
            case 68:
                WriteGS2C_Arena_Reduce_CD_Res((rennotia.GS2C_Arena_Reduce_CD_Res)value, dest);
                break;
            case 69:
                WriteGS2C_Arena_Reward_Receive_Check_Res((rennotia.GS2C_Arena_Reward_Receive_Check_Res)value, dest);
                break;
            case 70:
                WriteArena_Tower_Rewards((rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards)value, dest);
                break;
            case 71:
                WriteGS2C_Arena_Tower_BaseInfo_Res((rennotia.GS2C_Arena_Tower_BaseInfo_Res)value, dest);
                break;
            case 72:
                WriteGS2C_Arena_Tower_Exit_Res((rennotia.GS2C_Arena_Tower_Exit_Res)value, dest);
                break;
            case 73:
                WriteArena_Tower_Role_Ranking((rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking)value, dest);
                break;
            case 74:
                WriteArena_Tower_Reward((rennotia.GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Reward)value, dest);
                break;
            case 75:
                WriteGS2C_Arena_Tower_RankingLst_Res((rennotia.GS2C_Arena_Tower_RankingLst_Res)value, dest);
                break;
            // BattleCellInfo and several battle records that follow are top-level types in the sg
            // namespace. They are dispatched in the same way as the nested ones.
            case 76:
                WriteBattleCellInfo((rennotia.BattleCellInfo)value, dest);
                break;
            case 77:
                WriteGS2C_BattleLevelMap_Res((rennotia.GS2C_BattleLevelMap_Res)value, dest);
                break;
            case 78:
                WriteGS2C_BattleNew_Res((rennotia.GS2C_BattleNew_Res)value, dest);
                break;
            case 79:
                WriteBattleStepInfo((rennotia.BattleStepInfo)value, dest);
                break;
            case 80:
                WritePassiveSkillInfo((rennotia.PassiveSkillInfo)value, dest);
                break;
            case 81:
                WriteMagic_SlotNew((rennotia.BattleBaseInfo.Magic_SlotNew)value, dest);
                break;
            case 82:
                WriteBattleBaseInfo((rennotia.BattleBaseInfo)value, dest);
                break;
            case 83:
                WriteGS2C_Battle_Level_Success_Res((rennotia.GS2C_Battle_Level_Success_Res)value, dest);
                break;
            case 84:
                WriteGS2C_Battle_Log_PlayBack_Res((rennotia.GS2C_Battle_Log_PlayBack_Res)value, dest);
                break;
            case 85:
                WriteGS2C_Battle_Log_View_All_Res((rennotia.GS2C_Battle_Log_View_All_Res)value, dest);
                break;
            case 86:
                WriteGS2C_Battle_Log_View_Res((rennotia.GS2C_Battle_Log_View_Res)value, dest);
                break;
            case 87:
                WriteRoleState((rennotia.BattleStep.RoleState)value, dest);
                break;
            case 88:
                WriteBattleStep((rennotia.BattleStep)value, dest);
                break;
            case 89:
                WriteNPCFall((rennotia.NPCFall)value, dest);
                break;
            case 90:
                WriteResourceReward((rennotia.ResourceReward)value, dest);
                break;
            case 91:
                WriteGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, dest);
                break;
            case 92:
                WriteBufferInfo((rennotia.BufferInfo)value, dest);
                break;
            case 93:
                WriteMagic_Slot((rennotia.Info.Magic_Slot)value, dest);
                break;
            case 94:
                WriteInfo((rennotia.Info)value, dest);
                break;
            case 95:
                WriteResourceRewards((rennotia.ResourceRewards)value, dest);
                break;
            case 96:
                WriteGS2C_Battle_Result_Res((rennotia.GS2C_Battle_Result_Res)value, dest);
                break;
            case 97:
                WriteGS2C_Battle_Sweep_Res((rennotia.GS2C_Battle_Sweep_Res)value, dest);
                break;
            case 98:
                WriteSweepInfoLst((rennotia.SweepInfoLst)value, dest);
                break;
            case 99:
                WriteSweepInfo((rennotia.SweepInfo)value, dest);
                break;
            case 100:
                WriteSweepRewards((rennotia.SweepRewards)value, dest);
                break;
            case 101:
                WriteGS2C_Beauty_Ask_Tickets_Res((rennotia.GS2C_Beauty_Ask_Tickets_Res)value, dest);
                break;
            case 102:
                WriteGS2C_Beauty_BillBoard_Bid_Refresh_Res((rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res)value, dest);
                break;
            case 103:
                WriteBoardShowInfo((rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo)value, dest);
                break;
            case 104:
                WriteGS2C_Beauty_BillBoard_Show_Res((rennotia.GS2C_Beauty_BillBoard_Show_Res)value, dest);
                break;
            case 105:
                WriteGS2C_Beauty_Buy_BillBoard_Res((rennotia.GS2C_Beauty_Buy_BillBoard_Res)value, dest);
                break;
            case 106:
                WriteExplore_Fall((rennotia.Explore_Fall)value, dest);
                break;
            case 107:
                WriteRole_Girl((rennotia.Role_Girl)value, dest);
                break;
            case 108:
                WriteBeauty_Contestant((rennotia.Beauty_Contestant)value, dest);
                break;
            case 109:
                WriteItemList((rennotia.Explore_Fall.ItemList)value, dest);
                break;
            case 110:
                WriteRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, dest);
                break;
            case 111:
                WriteRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, dest);
                break;
            case 112:
                WriteItem_Pack((rennotia.Item_Pack)value, dest);
                break;
            case 113:
                WriteRole_Girl_Dating((rennotia.Role_Girl.Role_Girl_Dating)value, dest);
                break;
            case 114:
                WriteRole_Girl_Flower((rennotia.Role_Girl.Role_Girl_Flower)value, dest);
                break;
            case 115:
                WriteRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, dest);
                break;
            // Keys 116 to 120 reach the writers defined in this class. Each of those writers
            // repeats the exact-type check before emitting any field.
            case 116:
                WriteRole_Girl_Dream((rennotia.Role_Girl.Role_Girl_Dream)value, dest);
                break;
            case 117:
                WritePowerLoveInfo((rennotia.Role_Girl.PowerLoveInfo)value, dest);
                break;
            case 118:
                WritePlayer_Item((rennotia.Player_Item)value, dest);
                break;
            case 119:
                WriteDream_Info((rennotia.Dream_Info)value, dest);
                break;
            // Key 120 is the last case. A larger key, or -1 from GetKeyImpl, matches no case, and
            // nothing is written.
            case 120:
                WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest);
                break;
        }
    }
}
