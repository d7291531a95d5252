/*
 * Encodes and decodes a fixed list of rennotia request messages and three nested item types in
 * protobuf wire format, through the protobuf-net TypeModel hooks. GetKeyImpl turns a type into a
 * key, and Serialize and Deserialize switch on that key, cast the object and call that type's
 * static Write or Read method. Writers check the exact runtime type and emit fields in ascending
 * number order, some always and some only when non-default. Readers loop over field headers,
 * create the instance at the first field when none is passed in, overwrite known members and skip
 * unknown fields. Nested items travel as length-delimited sub-items that merge into existing
 * instances.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

/// <summary>
/// Precompiled protobuf-net model for the message types listed in the constructor. A type's key is
/// its index in knownTypes, and the case numbers in Serialize and Deserialize use the same indices.
/// </summary>
public sealed class MySerialize2 : TypeModel {
    /// <summary>
    /// Key table. Only the constructor assigns it, and GetKeyImpl searches it on every lookup. An
    /// entry's position is its key, so inserting a type anywhere but at the end shifts every later
    /// key, and the case numbers in both Serialize and Deserialize must then be renumbered to
    /// match.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// Field 1 is written every time, even when it is zero, but fields 2 and 3 are dropped when
    /// they are 0. A Variant header byte is the field number shifted left three bits: 1 gives 0x08,
    /// 2 gives 0x10 and 3 gives 0x18. Example: enemyID 5, cellId 7, mapType 0 yields the four bytes
    /// 08 05 10 07.
    /// </summary>
    private static void WriteC2GS_Battle_Result_Req(rennotia.C2GS_Battle_Result_Req value, ProtoWriter writer) {
        // Exact type match. An instance of a class derived from C2GS_Battle_Result_Req fails this
        // test, and ThrowUnexpectedSubtype throws for it before any field is written. It is not
        // written with the base layout.
        if(value.GetType() != typeof(rennotia.C2GS_Battle_Result_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Result_Req), value.GetType());
        // Each member is copied to a local once, so the value that is tested is the same value
        // that is written.
        int enemyID = value.enemyID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(enemyID, writer);
        int cellId = value.cellId;
        // A reader that never sees field 2 leaves cellId at whatever the instance already holds.
        // So a zero cellId reads back as 0 only when the fresh or merged instance also holds 0 in
        // that member.
        if(cellId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cellId, writer);
        }

        int mapType = value.mapType;
        if(mapType != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapType, writer);
        }
    }

    /// <summary>
    /// Fills value when Deserialize hands over an existing instance, otherwise creates one, and
    /// returns it. A field repeated on the wire is simply assigned again, so the last occurrence
    /// wins. Example: the bytes 08 05 08 09 leave enemyID at 9, not 5.
    /// </summary>
    private static rennotia.C2GS_Battle_Result_Req ReadC2GS_Battle_Result_Req(rennotia.C2GS_Battle_Result_Req value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
        // sub-item, and that ends the loop. Each positive result is a field number whose value has
        // not been consumed yet, and the case below must consume it.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                // The instance is created at the first field rather than before the loop. A
                // caller-supplied value is therefore reused as it is, and NoteObject runs once,
                // for a new instance only, before any member of it is assigned.
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Result_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.enemyID = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Result_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.cellId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Result_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.mapType = reader.ReadInt32();
                break;
            // Unknown field numbers, for example a field 4, are consumed by SkipField whatever
            // their wire type, so reading resumes cleanly at the next header. The instance is
            // still created first, so a payload of unknown fields yields a non-null result.
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Result_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // An empty payload never enters the loop, so the instance is created here instead. This
        // method therefore never returns null, even for a zero-length body.
        if(value == null) {
            value = new rennotia.C2GS_Battle_Result_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field 1 is written always, fields 2 to 4 only when non-zero, and the two bool fields 5 and 6
    /// only when true. Example: buildingId 3, sweepTime 0, sweepType 2, towerId 0, isSpentMoney
    /// true and isSpentDiamond false writes 08 03 18 02 28 01, where 0x18 and 0x28 are the headers
    /// of fields 3 and 5.
    /// </summary>
    private static void WriteC2GS_Battle_Sweep_Req(rennotia.C2GS_Battle_Sweep_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Battle_Sweep_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Sweep_Req), value.GetType());
        int buildingId = value.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingId, writer);
        int sweepTime = value.sweepTime;
        if(sweepTime != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sweepTime, writer);
        }

        int sweepType = value.sweepType;
        if(sweepType != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sweepType, writer);
        }

        // towerId is field 4, header byte 0x20. A negative value is non-zero, so it is written,
        // and as a sign-extended int32 its varint takes ten bytes.
        int towerId = value.towerId;
        if(towerId != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(towerId, writer);
        }

        bool isSpentMoney = value.isSpentMoney;
        // false is never written, so a reader gets false only from the member's existing value. If
        // a merged instance already holds true, sending false leaves it true.
        if(isSpentMoney) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isSpentMoney, writer);
        }

        bool isSpentDiamond = value.isSpentDiamond;
        if(isSpentDiamond) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isSpentDiamond, writer);
        }
    }

    /// <summary>
    /// Maps field numbers 1 to 6 back onto the same members the writer uses. The bool fields arrive
    /// as varints and ReadBoolean turns them back into bools, with 0 as false and 1 as true in the
    /// encoding the writer produces.
    /// </summary>
    private static rennotia.C2GS_Battle_Sweep_Req ReadC2GS_Battle_Sweep_Req(rennotia.C2GS_Battle_Sweep_Req value, ProtoReader reader) {
        int field;
        // Fields may arrive in any order. Each header selects its own case, so, for example, field
        // 6 before field 1 is read the same way.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buildingId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.sweepTime = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.sweepType = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.towerId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // A zero-valued bool field can only come from another encoder, since the writer
                // above omits false. If one arrives, it is still assigned and overrides a true
                // already held.
                value.isSpentMoney = reader.ReadBoolean();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isSpentDiamond = reader.ReadBoolean();
                break;
            // Field numbers above 6, or any field this reader does not know, are discarded here
            // without changing the instance.
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Battle_Sweep_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        // This covers a body that carried no fields at all, which is what the writer produces when
        // buildingId is the only field. Even then field 1 is present, so this branch runs only for
        // bodies that come from elsewhere.
        if(value == null) {
            value = new rennotia.C2GS_Battle_Sweep_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. After the type check nothing is written, so the encoded body is zero
    /// bytes long.
    /// </summary>
    private static void WriteC2GS_Beauty_Ask_Tickets_Req(rennotia.C2GS_Beauty_Ask_Tickets_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Ask_Tickets_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Ask_Tickets_Req), value.GetType());
    }

    /// <summary>
    /// Every header, whatever its number, goes to SkipField, since this type maps no members to the
    /// wire. The result is the passed-in instance unchanged, or a fresh one.
    /// </summary>
    private static rennotia.C2GS_Beauty_Ask_Tickets_Req ReadC2GS_Beauty_Ask_Tickets_Req(rennotia.C2GS_Beauty_Ask_Tickets_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created before the field is consumed, in the same order as the
            // richer readers, so a body of unknown fields still yields exactly one new instance.
            if(value == null) {
                value = new rennotia.C2GS_Beauty_Ask_Tickets_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        // A zero-length body is the normal case for this type, and this branch supplies its
        // instance.
        if(value == null) {
            value = new rennotia.C2GS_Beauty_Ask_Tickets_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes no fields. The exact-type check is the only step that can fail, and it fails only for
    /// a derived class.
    /// </summary>
    private static void WriteC2GS_Beauty_BillBoard_Show_Req(rennotia.C2GS_Beauty_BillBoard_Show_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_BillBoard_Show_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_BillBoard_Show_Req), value.GetType());
    }

    /// <summary>
    /// Reads nothing into the instance. Any fields present are skipped one by one until
    /// ReadFieldHeader reports the end.
    /// </summary>
    private static rennotia.C2GS_Beauty_BillBoard_Show_Req ReadC2GS_Beauty_BillBoard_Show_Req(rennotia.C2GS_Beauty_BillBoard_Show_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Beauty_BillBoard_Show_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_BillBoard_Show_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Both fields are written unconditionally, so even an all-zero request encodes as four bytes,
    /// 08 00 10 00, and the reader always sees both members.
    /// </summary>
    private static void WriteC2GS_Beauty_Buy_BillBoard_Req(rennotia.C2GS_Beauty_Buy_BillBoard_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Buy_BillBoard_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Buy_BillBoard_Req), value.GetType());
        int billboardId = value.billboardId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(billboardId, writer);
        int bidMoney = value.bidMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bidMoney, writer);
    }

    /// <summary>
    /// A payload carrying only field 2 leaves billboardId as the instance already had it. The
    /// writer never produces such a payload, but the reader accepts it.
    /// </summary>
    private static rennotia.C2GS_Beauty_Buy_BillBoard_Req ReadC2GS_Beauty_Buy_BillBoard_Req(rennotia.C2GS_Beauty_Buy_BillBoard_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Buy_BillBoard_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.billboardId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Buy_BillBoard_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // bidMoney is read with ReadInt32, matching WriteInt32 on the writing side. A
                // value written as a ten-byte negative varint decodes back to the same negative
                // int.
                value.bidMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Buy_BillBoard_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Buy_BillBoard_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// themeNumber always goes out as field 1. A negative number is encoded as a ten-byte varint,
    /// because int32 values are sign-extended to 64 bits on the wire: -1 becomes 08 followed by
    /// nine 0xFF bytes and a final 0x01.
    /// </summary>
    private static void WriteC2GS_Beauty_Buy_Tcount_Req(rennotia.C2GS_Beauty_Buy_Tcount_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Buy_Tcount_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Buy_Tcount_Req), value.GetType());
        int themeNumber = value.themeNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeNumber, writer);
    }

    /// <summary>
    /// Only field 1 is recognized. Anything else is skipped, and an absent field 1 leaves
    /// themeNumber at the instance's current value.
    /// </summary>
    private static rennotia.C2GS_Beauty_Buy_Tcount_Req ReadC2GS_Beauty_Buy_Tcount_Req(rennotia.C2GS_Beauty_Buy_Tcount_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Buy_Tcount_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeNumber = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Buy_Tcount_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Buy_Tcount_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Only the type check runs, and the body stays empty.
    /// </summary>
    private static void WriteC2GS_Beauty_Enter_BillBoard_Info_Req(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req), value.GetType());
    }

    /// <summary>
    /// Every field in the body is skipped. The instance returned is the one passed in, or a new one
    /// created at the first header or after the loop.
    /// </summary>
    private static rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req ReadC2GS_Beauty_Enter_BillBoard_Info_Req(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// roleGirlId is written as a 64-bit varint every time. roleCloths is written only when
    /// non-null: an empty string still goes out as header 0x12 followed by the length byte 0x00,
    /// while null sends nothing at all.
    /// </summary>
    private static void WriteC2GS_Beauty_Finals_Ready_Req(rennotia.C2GS_Beauty_Finals_Ready_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Finals_Ready_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Finals_Ready_Req), value.GetType());
        long roleGirlId = value.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleGirlId, writer);
        string roleCloths = value.roleCloths;
        // Field 2 uses the String wire type, so its header byte is 0x12 and the UTF-8 bytes follow
        // a varint length prefix.
        if(roleCloths != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(roleCloths, writer);
        }
    }

    /// <summary>
    /// Field 1 is read as 64-bit to match WriteInt64. Field 2 replaces roleCloths only with a
    /// non-null result, so an absent field 2 keeps whatever string the instance already held.
    /// </summary>
    private static rennotia.C2GS_Beauty_Finals_Ready_Req ReadC2GS_Beauty_Finals_Ready_Req(rennotia.C2GS_Beauty_Finals_Ready_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Finals_Ready_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleGirlId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Finals_Ready_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // ReadString consumes the length prefix and the bytes it announces. An empty
                // string is non-null, so it does replace an earlier roleCloths.
                string roleCloths = reader.ReadString();
                if(roleCloths != null)
                    value.roleCloths = roleCloths;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Finals_Ready_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Finals_Ready_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. The writer only verifies the exact runtime type.
    /// </summary>
    private static void WriteC2GS_Beauty_First_Final_Image_Req(rennotia.C2GS_Beauty_First_Final_Image_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_First_Final_Image_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_First_Final_Image_Req), value.GetType());
    }

    /// <summary>
    /// Skips every field it meets and returns an instance whose members are untouched by the
    /// payload.
    /// </summary>
    private static rennotia.C2GS_Beauty_First_Final_Image_Req ReadC2GS_Beauty_First_Final_Image_Req(rennotia.C2GS_Beauty_First_Final_Image_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Beauty_First_Final_Image_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_First_Final_Image_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the 64-bit roleGirlId as field 1 every time. Example: 300 encodes as 08 AC 02, since
    /// 300 splits into the 7-bit groups 0x2C, with the continuation bit set, and 0x02.
    /// </summary>
    private static void WriteC2GS_Beauty_First_Stage_Ready_Req(rennotia.C2GS_Beauty_First_Stage_Ready_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_First_Stage_Ready_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_First_Stage_Ready_Req), value.GetType());
        long roleGirlId = value.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleGirlId, writer);
    }

    /// <summary>
    /// ReadInt64 matches the WriteInt64 call, so ids beyond the int32 range round-trip intact. A
    /// second field 1 overwrites the first.
    /// </summary>
    private static rennotia.C2GS_Beauty_First_Stage_Ready_Req ReadC2GS_Beauty_First_Stage_Ready_Req(rennotia.C2GS_Beauty_First_Stage_Ready_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_First_Stage_Ready_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleGirlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_First_Stage_Ready_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_First_Stage_Ready_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Mixes both styles: fields 1, 2 and 5 are written always, the bool field 3 only when true,
    /// and the 64-bit field 4 only when non-zero. Example: contestNum 1, auditionNum 2, voteType
    /// false, voteRoleId 0, rewardType 4 writes 08 01 10 02 28 04.
    /// </summary>
    private static void WriteC2GS_Beauty_Fourth_Receive_Reward_Req(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req), value.GetType());
        int contestNum = value.contestNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(contestNum, writer);
        int auditionNum = value.auditionNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(auditionNum, writer);
        bool voteType = value.voteType;
        if(voteType) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(voteType, writer);
        }

        long voteRoleId = value.voteRoleId;
        // 0L is the long zero. The comparison uses all 64 bits, so a value such as 4294967296
        // counts as non-zero and is written under header 0x20.
        if(voteRoleId != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(voteRoleId, writer);
        }

        // rewardType is written after the optional fields, keeping ascending field order: 5
        // follows 4 whether or not fields 3 and 4 were written.
        int rewardType = value.rewardType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardType, writer);
    }

    /// <summary>
    /// Reads five fields onto five members. A missing field 3 or 4, which the writer omits for
    /// false and 0, leaves those members as the instance already had them.
    /// </summary>
    private static rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req ReadC2GS_Beauty_Fourth_Receive_Reward_Req(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.contestNum = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.auditionNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.voteType = reader.ReadBoolean();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // voteRoleId is read as 64-bit, so its field must not be confused with the int32
                // fields around it: each case calls the reader that matches its writer.
                value.voteRoleId = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All three fields go out unconditionally, including isAgain when false. Example: themeNumber
    /// 1, isAgain false and girlId 0 write 08 01 10 00 18 00.
    /// </summary>
    private static void WriteC2GS_Beauty_Go_TShow_Req(rennotia.C2GS_Beauty_Go_TShow_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Go_TShow_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Go_TShow_Req), value.GetType());
        int themeNumber = value.themeNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeNumber, writer);
        bool isAgain = value.isAgain;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isAgain, writer);
        long girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(girlId, writer);
    }

    /// <summary>
    /// Maps field 1 to themeNumber, field 2 to the bool isAgain and field 3 to the 64-bit girlId.
    /// Other numbers are skipped.
    /// </summary>
    private static rennotia.C2GS_Beauty_Go_TShow_Req ReadC2GS_Beauty_Go_TShow_Req(rennotia.C2GS_Beauty_Go_TShow_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Go_TShow_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeNumber = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Go_TShow_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isAgain = reader.ReadBoolean();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Go_TShow_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Go_TShow_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Go_TShow_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing is written after the exact-type check.
    /// </summary>
    private static void WriteC2GS_Beauty_History_Record_Req(rennotia.C2GS_Beauty_History_Record_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_History_Record_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_History_Record_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields. The returned instance is either the caller's, unchanged, or a new one.
    /// </summary>
    private static rennotia.C2GS_Beauty_History_Record_Req ReadC2GS_Beauty_History_Record_Req(rennotia.C2GS_Beauty_History_Record_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Beauty_History_Record_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_History_Record_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The bool comes first here: field 1 is isAgain and field 2 is round, and both are written
    /// every time. isAgain false with round 3 gives 08 00 10 03.
    /// </summary>
    private static void WriteC2GS_Beauty_Join_First_Req(rennotia.C2GS_Beauty_Join_First_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Join_First_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Join_First_Req), value.GetType());
        bool isAgain = value.isAgain;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isAgain, writer);
        int round = value.round;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(round, writer);
    }

    /// <summary>
    /// Field 1 is read as a bool and field 2 as an int32, mirroring the writer's order. A body
    /// carrying field 2 alone leaves isAgain untouched.
    /// </summary>
    private static rennotia.C2GS_Beauty_Join_First_Req ReadC2GS_Beauty_Join_First_Req(rennotia.C2GS_Beauty_Join_First_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Join_First_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isAgain = reader.ReadBoolean();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Join_First_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.round = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Join_First_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Join_First_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Four int32 fields, numbered 1 to 4, each written even when zero, so an all-zero request is
    /// eight bytes: 08 00 10 00 18 00 20 00.
    /// </summary>
    private static void WriteC2GS_Beauty_Second_Rank_Req(rennotia.C2GS_Beauty_Second_Rank_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Second_Rank_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Second_Rank_Req), value.GetType());
        int nPage = value.nPage;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nPage, writer);
        int chartType = value.chartType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chartType, writer);
        int dataType = value.dataType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(dataType, writer);
        int viewType = value.viewType;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(viewType, writer);
    }

    /// <summary>
    /// Each of the four cases assigns one member. A payload with the fields in another order, such
    /// as 4 then 1, reads the same, because the switch does not depend on order.
    /// </summary>
    private static rennotia.C2GS_Beauty_Second_Rank_Req ReadC2GS_Beauty_Second_Rank_Req(rennotia.C2GS_Beauty_Second_Rank_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Rank_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.nPage = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Rank_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.chartType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Rank_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.dataType = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Rank_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.viewType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Rank_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Second_Rank_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field 1 is a 64-bit id, field 2 an int32 and field 3 a bool, all unconditional. Example:
    /// targetRoleId 1, source 0 and isPay true write 08 01 10 00 18 01.
    /// </summary>
    private static void WriteC2GS_Beauty_Second_Vote_Req(rennotia.C2GS_Beauty_Second_Vote_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Second_Vote_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Second_Vote_Req), value.GetType());
        long targetRoleId = value.targetRoleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetRoleId, writer);
        int source = value.source;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(source, writer);
        bool isPay = value.isPay;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isPay, writer);
    }

    /// <summary>
    /// Reads the long, int and bool back into their members. Each case creates the instance if this
    /// is the first field seen.
    /// </summary>
    private static rennotia.C2GS_Beauty_Second_Vote_Req ReadC2GS_Beauty_Second_Vote_Req(rennotia.C2GS_Beauty_Second_Vote_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Vote_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.targetRoleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Vote_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.source = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Vote_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isPay = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Second_Vote_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Second_Vote_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Only the type check runs.
    /// </summary>
    private static void WriteC2GS_Beauty_Third_Enter_Judge_Req(rennotia.C2GS_Beauty_Third_Enter_Judge_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Third_Enter_Judge_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Third_Enter_Judge_Req), value.GetType());
    }

    /// <summary>
    /// All fields are skipped, and the instance comes back with no member set from the payload.
    /// </summary>
    private static rennotia.C2GS_Beauty_Third_Enter_Judge_Req ReadC2GS_Beauty_Third_Enter_Judge_Req(rennotia.C2GS_Beauty_Third_Enter_Judge_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Beauty_Third_Enter_Judge_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Third_Enter_Judge_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Unlike the vote message at key 15, isPay is optional here. With isPay false the body holds
    /// only field 1: for targetRoleId 2 that is 08 02.
    /// </summary>
    private static void WriteC2GS_Beauty_Third_Vote_Req(rennotia.C2GS_Beauty_Third_Vote_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_Third_Vote_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Third_Vote_Req), value.GetType());
        long targetRoleId = value.targetRoleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetRoleId, writer);
        bool isPay = value.isPay;
        if(isPay) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isPay, writer);
        }
    }

    /// <summary>
    /// Field 2 sets isPay only when present. Since the writer sends it only when true, an absent
    /// field 2 keeps the instance's current value.
    /// </summary>
    private static rennotia.C2GS_Beauty_Third_Vote_Req ReadC2GS_Beauty_Third_Vote_Req(rennotia.C2GS_Beauty_Third_Vote_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Third_Vote_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.targetRoleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Third_Vote_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isPay = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_Third_Vote_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_Third_Vote_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Has the same first two fields as the message at key 11, without its field 3, and both are
    /// always written. themeNumber 2 with isAgain true writes 08 02 10 01.
    /// </summary>
    private static void WriteC2GS_Beauty_TShow_Exit_Req(rennotia.C2GS_Beauty_TShow_Exit_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_TShow_Exit_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_TShow_Exit_Req), value.GetType());
        int themeNumber = value.themeNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeNumber, writer);
        bool isAgain = value.isAgain;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isAgain, writer);
    }

    /// <summary>
    /// Reads themeNumber and isAgain. A field 3 from the key 11 layout would fall into default and
    /// be skipped here.
    /// </summary>
    private static rennotia.C2GS_Beauty_TShow_Exit_Req ReadC2GS_Beauty_TShow_Exit_Req(rennotia.C2GS_Beauty_TShow_Exit_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_Exit_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeNumber = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_Exit_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isAgain = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_Exit_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_TShow_Exit_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Five fields, all unconditional: four int32 values in fields 1 to 4, then the bool in field
    /// 5. The shortest encoding is therefore ten bytes, each header followed by a one-byte zero.
    /// </summary>
    private static void WriteC2GS_Beauty_TShow_UseExtra_Req(rennotia.C2GS_Beauty_TShow_UseExtra_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_TShow_UseExtra_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_TShow_UseExtra_Req), value.GetType());
        int contestNumber = value.contestNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(contestNumber, writer);
        int themeNumber = value.themeNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(themeNumber, writer);
        int judgerId = value.judgerId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(judgerId, writer);
        int extraType = value.extraType;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(extraType, writer);
        bool isAgain = value.isAgain;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isAgain, writer);
    }

    /// <summary>
    /// Maps field numbers 1 through 5 to contestNumber, themeNumber, judgerId, extraType and
    /// isAgain respectively. Unknown numbers are skipped.
    /// </summary>
    private static rennotia.C2GS_Beauty_TShow_UseExtra_Req ReadC2GS_Beauty_TShow_UseExtra_Req(rennotia.C2GS_Beauty_TShow_UseExtra_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.contestNumber = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.themeNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.judgerId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.extraType = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isAgain = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_TShow_UseExtra_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. The writer emits nothing after verifying the type.
    /// </summary>
    private static void WriteC2GS_Beauty_View__Req(rennotia.C2GS_Beauty_View__Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Beauty_View__Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_View__Req), value.GetType());
    }

    /// <summary>
    /// Skips every field and returns the instance without reading any member.
    /// </summary>
    private static rennotia.C2GS_Beauty_View__Req ReadC2GS_Beauty_View__Req(rennotia.C2GS_Beauty_View__Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Beauty_View__Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Beauty_View__Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// One always-written int32, id, as field 1: id 0 still produces 08 00.
    /// </summary>
    private static void WriteC2GS_Buildings_Req(rennotia.C2GS_Buildings_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Buildings_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Buildings_Req), value.GetType());
        int id = value.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(id, writer);
    }

    /// <summary>
    /// Reads field 1 into id. Repeated field 1 headers leave the last value.
    /// </summary>
    private static rennotia.C2GS_Buildings_Req ReadC2GS_Buildings_Req(rennotia.C2GS_Buildings_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Buildings_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.id = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Buildings_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Buildings_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing follows the type check.
    /// </summary>
    private static void WriteC2GS_Building_Position_Req(rennotia.C2GS_Building_Position_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Building_Position_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Building_Position_Req), value.GetType());
    }

    /// <summary>
    /// Each header is skipped, whatever its number. The body carries no data for this type.
    /// </summary>
    private static rennotia.C2GS_Building_Position_Req ReadC2GS_Building_Position_Req(rennotia.C2GS_Building_Position_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Building_Position_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Building_Position_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// buyType is written always; itemId and itemNum only when non-zero. Example: buyType 2, itemId
    /// 0, itemNum 5 writes 08 02 18 05, with no field 2 at all.
    /// </summary>
    private static void WriteC2GS_Buy_Lovepoint_Price_Req(rennotia.C2GS_Buy_Lovepoint_Price_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Buy_Lovepoint_Price_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Buy_Lovepoint_Price_Req), value.GetType());
        int buyType = value.buyType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buyType, writer);
        int itemId = value.itemId;
        if(itemId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }

        int itemNum = value.itemNum;
        if(itemNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemNum, writer);
        }
    }

    /// <summary>
    /// Reads fields 1 to 3. Because the writer omits zero itemId and itemNum, a missing field 2 or
    /// 3 keeps the instance's existing value instead of forcing 0.
    /// </summary>
    private static rennotia.C2GS_Buy_Lovepoint_Price_Req ReadC2GS_Buy_Lovepoint_Price_Req(rennotia.C2GS_Buy_Lovepoint_Price_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Price_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Price_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Price_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Price_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Buy_Lovepoint_Price_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Like the price request at key 23, but with a 64-bit girlId inserted as field 2, so itemId
    /// and itemNum sit in fields 3 and 4 here rather than 2 and 3.
    /// </summary>
    private static void WriteC2GS_Buy_Lovepoint_Req(rennotia.C2GS_Buy_Lovepoint_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Buy_Lovepoint_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Buy_Lovepoint_Req), value.GetType());
        int buyType = value.buyType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buyType, writer);
        long girlId = value.girlId;
        // girlId is written only when non-zero. girlId 7 with buyType 1 and zero items gives 08 01
        // 10 07.
        if(girlId != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(girlId, writer);
        }

        int itemId = value.itemId;
        if(itemId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }

        int itemNum = value.itemNum;
        if(itemNum != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemNum, writer);
        }
    }

    /// <summary>
    /// Reads buyType, the 64-bit girlId, itemId and itemNum by field number. Each absent optional
    /// field leaves its member as it was.
    /// </summary>
    private static rennotia.C2GS_Buy_Lovepoint_Req ReadC2GS_Buy_Lovepoint_Req(rennotia.C2GS_Buy_Lovepoint_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Buy_Lovepoint_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Buy_Lovepoint_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing is written.
    /// </summary>
    private static void WriteC2GS_Buy_Oil_Price_Req(rennotia.C2GS_Buy_Oil_Price_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Buy_Oil_Price_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Buy_Oil_Price_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields and returns the instance.
    /// </summary>
    private static rennotia.C2GS_Buy_Oil_Price_Req ReadC2GS_Buy_Oil_Price_Req(rennotia.C2GS_Buy_Oil_Price_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Buy_Oil_Price_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Buy_Oil_Price_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. The writer only checks the type.
    /// </summary>
    private static void WriteC2GS_Buy_Oil_Req(rennotia.C2GS_Buy_Oil_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Buy_Oil_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Buy_Oil_Req), value.GetType());
    }

    /// <summary>
    /// Every field present is discarded with SkipField.
    /// </summary>
    private static rennotia.C2GS_Buy_Oil_Req ReadC2GS_Buy_Oil_Req(rennotia.C2GS_Buy_Oil_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Buy_Oil_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Buy_Oil_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. The type name contains C2GS twice, and the key table lists it the
    /// same way.
    /// </summary>
    private static void WriteC2GS_C2GS_Player_Job_Exp_Req(rennotia.C2GS_C2GS_Player_Job_Exp_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_C2GS_Player_Job_Exp_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_C2GS_Player_Job_Exp_Req), value.GetType());
    }

    /// <summary>
    /// Skips any fields. The result is the given instance or a new empty one.
    /// </summary>
    private static rennotia.C2GS_C2GS_Player_Job_Exp_Req ReadC2GS_C2GS_Player_Job_Exp_Req(rennotia.C2GS_C2GS_Player_Job_Exp_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_C2GS_Player_Job_Exp_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_C2GS_Player_Job_Exp_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Two int32 fields, both always written. Example: nowBuildingId 10 and targetBuildingId 11
    /// give 08 0A 10 0B.
    /// </summary>
    private static void WriteC2GS_Can_Move_Req(rennotia.C2GS_Can_Move_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Can_Move_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Can_Move_Req), value.GetType());
        int nowBuildingId = value.nowBuildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(nowBuildingId, writer);
        int targetBuildingId = value.targetBuildingId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetBuildingId, writer);
    }

    /// <summary>
    /// Reads field 1 into nowBuildingId and field 2 into targetBuildingId. Any other number is
    /// skipped.
    /// </summary>
    private static rennotia.C2GS_Can_Move_Req ReadC2GS_Can_Move_Req(rennotia.C2GS_Can_Move_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Can_Move_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.nowBuildingId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Can_Move_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.targetBuildingId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Can_Move_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Can_Move_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing is written after the check.
    /// </summary>
    private static void WriteC2GS_Cg_Get_Req(rennotia.C2GS_Cg_Get_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Cg_Get_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Cg_Get_Req), value.GetType());
    }

    /// <summary>
    /// Consumes and ignores all fields in the body.
    /// </summary>
    private static rennotia.C2GS_Cg_Get_Req ReadC2GS_Cg_Get_Req(rennotia.C2GS_Cg_Get_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Cg_Get_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Cg_Get_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// companyId is a long here, written with WriteInt64, whereas the notice request at key 35
    /// holds an int companyId. A value beyond the int32 range fits only this message.
    /// </summary>
    private static void WriteC2GS_Check_Company_Info_Req(rennotia.C2GS_Check_Company_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Check_Company_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Check_Company_Info_Req), value.GetType());
        long companyId = value.companyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(companyId, writer);
    }

    /// <summary>
    /// Reads the 64-bit companyId from field 1. Other fields are skipped.
    /// </summary>
    private static rennotia.C2GS_Check_Company_Info_Req ReadC2GS_Check_Company_Info_Req(rennotia.C2GS_Check_Company_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Check_Company_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.companyId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Check_Company_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Check_Company_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes getChestType as field 1, always, so a zero still sends 08 00.
    /// </summary>
    private static void WriteC2GS_Chest_Get_list_Req(rennotia.C2GS_Chest_Get_list_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Chest_Get_list_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Chest_Get_list_Req), value.GetType());
        int getChestType = value.getChestType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(getChestType, writer);
    }

    /// <summary>
    /// Reads getChestType back from field 1. A body without it leaves the member unchanged.
    /// </summary>
    private static rennotia.C2GS_Chest_Get_list_Req ReadC2GS_Chest_Get_list_Req(rennotia.C2GS_Chest_Get_list_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Get_list_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.getChestType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Get_list_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Chest_Get_list_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Fields 1 and 2 are always written, fields 3 to 5 only when non-zero. Example: chestType 1,
    /// count 10, buildingId 0, cellId 4, mapType 0 writes 08 01 10 0A 20 04.
    /// </summary>
    private static void WriteC2GS_Chest_Open_Req(rennotia.C2GS_Chest_Open_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Chest_Open_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Chest_Open_Req), value.GetType());
        int chestType = value.chestType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chestType, writer);
        int count = value.count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(count, writer);
        int buildingId = value.buildingId;
        if(buildingId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buildingId, writer);
        }

        int cellId = value.cellId;
        if(cellId != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cellId, writer);
        }

        int mapType = value.mapType;
        if(mapType != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapType, writer);
        }
    }

    /// <summary>
    /// Reads the five int32 fields. The three optional ones keep their prior values when absent,
    /// since the writer drops them at zero.
    /// </summary>
    private static rennotia.C2GS_Chest_Open_Req ReadC2GS_Chest_Open_Req(rennotia.C2GS_Chest_Open_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Open_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.chestType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Open_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.count = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Open_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buildingId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Open_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.cellId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Open_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.mapType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Chest_Open_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Chest_Open_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The only member is a nested Item_Pack, written as field 1 with the String wire type, header
    /// byte 0x0A, followed by a length prefix. A null itemPack writes nothing, leaving an empty
    /// body.
    /// </summary>
    private static void WriteC2GS_Combines_Item_Req(rennotia.C2GS_Combines_Item_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Combines_Item_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Combines_Item_Req), value.GetType());
        rennotia.Item_Pack itemPack = value.itemPack;
        if(itemPack != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens the length-delimited region and returns a token, and EndSubItem
            // with that same token closes it and settles the length. The calls must pair up in
            // nesting order, because WriteItem_Pack opens a further region for its playerItem
            // inside this one.
            SubItemToken itemPackToken = ProtoWriter.StartSubItem(itemPack, writer);
            WriteItem_Pack(itemPack, writer);
            ProtoWriter.EndSubItem(itemPackToken, writer);
        }
    }

    /// <summary>
    /// Reads field 1 as a nested pack. Any other field number is skipped. Without field 1, itemPack
    /// stays as the instance had it.
    /// </summary>
    private static rennotia.C2GS_Combines_Item_Req ReadC2GS_Combines_Item_Req(rennotia.C2GS_Combines_Item_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Combines_Item_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // The existing itemPack is handed to ReadItem_Pack, so a repeated field 1 merges
                // into the pack read earlier instead of replacing it. For example, packType from
                // the first occurrence survives when the second carries only serialNumber.
                rennotia.Item_Pack itemPack = value.itemPack;
                // StartSubItem reads the length prefix and limits the reader to it, so the loop in
                // ReadItem_Pack stops at the pack's end. EndSubItem then returns to the outer
                // message, where the next header is read.
                SubItemToken itemPackToken = ProtoReader.StartSubItem(reader);
                itemPack = ReadItem_Pack(itemPack, reader);
                ProtoReader.EndSubItem(itemPackToken, reader);
                // ReadItem_Pack creates a pack when given null and never returns null, so field 1
                // carrying an empty sub-item still leaves a non-null itemPack.
                if(itemPack != null)
                    value.itemPack = itemPack;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Combines_Item_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Combines_Item_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// magicId is written always as field 1; reqType only when non-zero, as field 2. magicId 9 with
    /// reqType 0 gives just 08 09.
    /// </summary>
    private static void WriteC2GS_Combines_Magic_Req(rennotia.C2GS_Combines_Magic_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Combines_Magic_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Combines_Magic_Req), value.GetType());
        int magicId = value.magicId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicId, writer);
        int reqType = value.reqType;
        if(reqType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(reqType, writer);
        }
    }

    /// <summary>
    /// Reads magicId and reqType. A missing field 2 keeps the instance's reqType.
    /// </summary>
    private static rennotia.C2GS_Combines_Magic_Req ReadC2GS_Combines_Magic_Req(rennotia.C2GS_Combines_Magic_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Combines_Magic_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Combines_Magic_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.reqType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Combines_Magic_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Combines_Magic_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// companyId here is an int written with WriteInt32. The company info request at key 30 uses a
    /// long for the same member name.
    /// </summary>
    private static void WriteC2GS_Company_Notice_Info_Req(rennotia.C2GS_Company_Notice_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Company_Notice_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Company_Notice_Info_Req), value.GetType());
        int companyId = value.companyId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(companyId, writer);
    }

    /// <summary>
    /// Reads the int32 companyId from field 1. Other numbers are skipped.
    /// </summary>
    private static rennotia.C2GS_Company_Notice_Info_Req ReadC2GS_Company_Notice_Info_Req(rennotia.C2GS_Company_Notice_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Company_Notice_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.companyId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Company_Notice_Info_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Company_Notice_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Only the type is checked.
    /// </summary>
    private static void WriteC2GS_Company_Rank_Req(rennotia.C2GS_Company_Rank_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Company_Rank_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Company_Rank_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields and returns the instance.
    /// </summary>
    private static rennotia.C2GS_Company_Rank_Req ReadC2GS_Company_Rank_Req(rennotia.C2GS_Company_Rank_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Company_Rank_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Company_Rank_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The bool is written even when false, so the body is always exactly 08 00 or 08 01.
    /// </summary>
    private static void WriteC2GS_Company_Set_AllowJoin_Req(rennotia.C2GS_Company_Set_AllowJoin_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Company_Set_AllowJoin_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Company_Set_AllowJoin_Req), value.GetType());
        bool isAllowJoin = value.isAllowJoin;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isAllowJoin, writer);
    }

    /// <summary>
    /// Reads field 1 as a bool into isAllowJoin.
    /// </summary>
    private static rennotia.C2GS_Company_Set_AllowJoin_Req ReadC2GS_Company_Set_AllowJoin_Req(rennotia.C2GS_Company_Set_AllowJoin_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Company_Set_AllowJoin_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isAllowJoin = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Company_Set_AllowJoin_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Company_Set_AllowJoin_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// signType is always written as field 1.
    /// </summary>
    private static void WriteC2GS_Company_Sign_Req(rennotia.C2GS_Company_Sign_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Company_Sign_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Company_Sign_Req), value.GetType());
        int signType = value.signType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(signType, writer);
    }

    /// <summary>
    /// Reads signType from field 1, with the last occurrence winning.
    /// </summary>
    private static rennotia.C2GS_Company_Sign_Req ReadC2GS_Company_Sign_Req(rennotia.C2GS_Company_Sign_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Company_Sign_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.signType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Company_Sign_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Company_Sign_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// restPoint and labelId are written as fields 1 and 2, both unconditional.
    /// </summary>
    private static void WriteC2GS_Completed_Rest_Event_Req(rennotia.C2GS_Completed_Rest_Event_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Completed_Rest_Event_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Completed_Rest_Event_Req), value.GetType());
        int restPoint = value.restPoint;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(restPoint, writer);
        int labelId = value.labelId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(labelId, writer);
    }

    /// <summary>
    /// Maps field 1 to restPoint and field 2 to labelId.
    /// </summary>
    private static rennotia.C2GS_Completed_Rest_Event_Req ReadC2GS_Completed_Rest_Event_Req(rennotia.C2GS_Completed_Rest_Event_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Completed_Rest_Event_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.restPoint = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Completed_Rest_Event_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.labelId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Completed_Rest_Event_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Completed_Rest_Event_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field 1 is the 64-bit roleId and field 2 the int32 copyId, both always written. roleId 1 and
    /// copyId 2 give 08 01 10 02.
    /// </summary>
    private static void WriteC2GS_Copy_Fall_Req(rennotia.C2GS_Copy_Fall_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Copy_Fall_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Copy_Fall_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        int copyId = value.copyId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyId, writer);
    }

    /// <summary>
    /// Reads the long roleId and the int copyId. Anything else is skipped.
    /// </summary>
    private static rennotia.C2GS_Copy_Fall_Req ReadC2GS_Copy_Fall_Req(rennotia.C2GS_Copy_Fall_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Copy_Fall_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Copy_Fall_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Copy_Fall_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Copy_Fall_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The single member uses field number 2, not 1, so its header byte is 0x10, and a zero seaID
    /// still writes 10 00.
    /// </summary>
    private static void WriteC2GS_Copy_List_Req(rennotia.C2GS_Copy_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Copy_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Copy_List_Req), value.GetType());
        int seaID = value.seaID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(seaID, writer);
    }

    /// <summary>
    /// Only field 2 is recognized. A field 1 on the wire falls into default and is skipped, leaving
    /// seaID unchanged.
    /// </summary>
    private static rennotia.C2GS_Copy_List_Req ReadC2GS_Copy_List_Req(rennotia.C2GS_Copy_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Copy_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.seaID = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Copy_List_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Copy_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// companyName is the only field and is written only when non-null. Null produces an empty
    /// body, which reads back as an instance whose companyName the payload did not set.
    /// </summary>
    private static void WriteC2GS_Create_Company_Req(rennotia.C2GS_Create_Company_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Create_Company_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Create_Company_Req), value.GetType());
        string companyName = value.companyName;
        if(companyName != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }
    }

    /// <summary>
    /// Reads field 1 as a string into companyName when the result is non-null. Other fields are
    /// skipped.
    /// </summary>
    private static rennotia.C2GS_Create_Company_Req ReadC2GS_Create_Company_Req(rennotia.C2GS_Create_Company_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Create_Company_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string companyName = reader.ReadString();
                if(companyName != null)
                    value.companyName = companyName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Create_Company_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Create_Company_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. The body is empty.
    /// </summary>
    private static void WriteC2GS_Daily_First_Share_AddMoney_Req(rennotia.C2GS_Daily_First_Share_AddMoney_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Daily_First_Share_AddMoney_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Daily_First_Share_AddMoney_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields.
    /// </summary>
    private static rennotia.C2GS_Daily_First_Share_AddMoney_Req ReadC2GS_Daily_First_Share_AddMoney_Req(rennotia.C2GS_Daily_First_Share_AddMoney_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Daily_First_Share_AddMoney_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Daily_First_Share_AddMoney_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Three int32 fields, all written. Unlike the lovepoint requests, itemId and itemNum are sent
    /// here even when zero: 08 00 10 00 18 00 for an all-zero request.
    /// </summary>
    private static void WriteC2GS_Dark_Seed_AddExp_Req(rennotia.C2GS_Dark_Seed_AddExp_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Dark_Seed_AddExp_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Dark_Seed_AddExp_Req), value.GetType());
        int darkSeedID = value.darkSeedID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(darkSeedID, writer);
        int itemId = value.itemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int itemNum = value.itemNum;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemNum, writer);
    }

    /// <summary>
    /// Reads darkSeedID, itemId and itemNum from fields 1 to 3.
    /// </summary>
    private static rennotia.C2GS_Dark_Seed_AddExp_Req ReadC2GS_Dark_Seed_AddExp_Req(rennotia.C2GS_Dark_Seed_AddExp_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Dark_Seed_AddExp_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.darkSeedID = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Dark_Seed_AddExp_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Dark_Seed_AddExp_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Dark_Seed_AddExp_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Dark_Seed_AddExp_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing is written after the check.
    /// </summary>
    private static void WriteC2GS_Dark_Seed_Info_Req(rennotia.C2GS_Dark_Seed_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Dark_Seed_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Dark_Seed_Info_Req), value.GetType());
    }

    /// <summary>
    /// All fields are skipped, and the instance is returned as is.
    /// </summary>
    private static rennotia.C2GS_Dark_Seed_Info_Req ReadC2GS_Dark_Seed_Info_Req(rennotia.C2GS_Dark_Seed_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Dark_Seed_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Dark_Seed_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes darkSeedID and darkSeedrare as fields 1 and 2, always.
    /// </summary>
    private static void WriteC2GS_Dark_Seed_Rare_Req(rennotia.C2GS_Dark_Seed_Rare_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Dark_Seed_Rare_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Dark_Seed_Rare_Req), value.GetType());
        int darkSeedID = value.darkSeedID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(darkSeedID, writer);
        int darkSeedrare = value.darkSeedrare;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(darkSeedrare, writer);
    }

    /// <summary>
    /// Maps fields 1 and 2 back to darkSeedID and darkSeedrare.
    /// </summary>
    private static rennotia.C2GS_Dark_Seed_Rare_Req ReadC2GS_Dark_Seed_Rare_Req(rennotia.C2GS_Dark_Seed_Rare_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Dark_Seed_Rare_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.darkSeedID = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Dark_Seed_Rare_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.darkSeedrare = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Dark_Seed_Rare_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Dark_Seed_Rare_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes only magicId, always as field 1. Compare key 34, which adds an optional reqType under
    /// field 2 and so shares this field-1 layout.
    /// </summary>
    private static void WriteC2GS_Decompose_Magic_Req(rennotia.C2GS_Decompose_Magic_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Decompose_Magic_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Decompose_Magic_Req), value.GetType());
        int magicId = value.magicId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicId, writer);
    }

    /// <summary>
    /// Reads magicId. A field 2 from the key 34 layout would be skipped here.
    /// </summary>
    private static rennotia.C2GS_Decompose_Magic_Req ReadC2GS_Decompose_Magic_Req(rennotia.C2GS_Decompose_Magic_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Decompose_Magic_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Decompose_Magic_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Decompose_Magic_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// email_Id is 64-bit and always written, so id 0 still goes out as 08 00.
    /// </summary>
    private static void WriteC2GS_Delete_Email_Req(rennotia.C2GS_Delete_Email_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Delete_Email_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Delete_Email_Req), value.GetType());
        long email_Id = value.email_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(email_Id, writer);
    }

    /// <summary>
    /// Reads the 64-bit email_Id from field 1.
    /// </summary>
    private static rennotia.C2GS_Delete_Email_Req ReadC2GS_Delete_Email_Req(rennotia.C2GS_Delete_Email_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Delete_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.email_Id = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Delete_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Delete_Email_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// friendId is a 64-bit field 1, always written.
    /// </summary>
    private static void WriteC2GS_Delete_Friend_Req(rennotia.C2GS_Delete_Friend_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Delete_Friend_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Delete_Friend_Req), value.GetType());
        long friendId = value.friendId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(friendId, writer);
    }

    /// <summary>
    /// Reads friendId with ReadInt64, the counterpart of the writer's WriteInt64.
    /// </summary>
    private static rennotia.C2GS_Delete_Friend_Req ReadC2GS_Delete_Friend_Req(rennotia.C2GS_Delete_Friend_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Delete_Friend_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.friendId = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Delete_Friend_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Delete_Friend_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes departmentId, then newGarde, both int32 and unconditional.
    /// </summary>
    private static void WriteC2GS_Department_UpGrade_Req(rennotia.C2GS_Department_UpGrade_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Department_UpGrade_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Department_UpGrade_Req), value.GetType());
        int departmentId = value.departmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(departmentId, writer);
        int newGarde = value.newGarde;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(newGarde, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 into departmentId and newGarde.
    /// </summary>
    private static rennotia.C2GS_Department_UpGrade_Req ReadC2GS_Department_UpGrade_Req(rennotia.C2GS_Department_UpGrade_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Department_UpGrade_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.departmentId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Department_UpGrade_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newGarde = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Department_UpGrade_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Department_UpGrade_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Two int32 serial numbers and a bool, all unconditional. useIngot false still writes 18 00 at
    /// the end, so the body always has three fields.
    /// </summary>
    private static void WriteC2GS_Doctrine_Reinforce_Req(rennotia.C2GS_Doctrine_Reinforce_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Doctrine_Reinforce_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Doctrine_Reinforce_Req), value.GetType());
        int masterDoctrineSerialNumber = value.masterDoctrineSerialNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(masterDoctrineSerialNumber, writer);
        int slaveDoctrineSerialNumber = value.slaveDoctrineSerialNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slaveDoctrineSerialNumber, writer);
        bool useIngot = value.useIngot;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(useIngot, writer);
    }

    /// <summary>
    /// Reads the two serial numbers and the bool by field number.
    /// </summary>
    private static rennotia.C2GS_Doctrine_Reinforce_Req ReadC2GS_Doctrine_Reinforce_Req(rennotia.C2GS_Doctrine_Reinforce_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Doctrine_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.masterDoctrineSerialNumber = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Doctrine_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.slaveDoctrineSerialNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Doctrine_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.useIngot = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Doctrine_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Doctrine_Reinforce_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// pageNum is always written, so page 0 encodes as 08 00.
    /// </summary>
    private static void WriteC2GS_Email_Req(rennotia.C2GS_Email_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Email_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Email_Req), value.GetType());
        int pageNum = value.pageNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pageNum, writer);
    }

    /// <summary>
    /// Reads pageNum from field 1. Other fields are skipped.
    /// </summary>
    private static rennotia.C2GS_Email_Req ReadC2GS_Email_Req(rennotia.C2GS_Email_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.pageNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Email_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Email_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Uses the same layout as key 40, a long in field 1 and an int in field 2, so bytes written
    /// for either message decode as the other.
    /// </summary>
    private static void WriteC2GS_Enter_Copy_Req(rennotia.C2GS_Enter_Copy_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Enter_Copy_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Enter_Copy_Req), value.GetType());
        long roleId = value.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
        int copyID = value.copyID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(copyID, writer);
    }

    /// <summary>
    /// Reads roleId as 64-bit and copyID as 32-bit.
    /// </summary>
    private static rennotia.C2GS_Enter_Copy_Req ReadC2GS_Enter_Copy_Req(rennotia.C2GS_Enter_Copy_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Enter_Copy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Enter_Copy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.copyID = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Enter_Copy_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Enter_Copy_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. The writer only checks the exact type.
    /// </summary>
    private static void WriteC2GS_Enter_Second_Stage_Req(rennotia.C2GS_Enter_Second_Stage_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Enter_Second_Stage_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Enter_Second_Stage_Req), value.GetType());
    }

    /// <summary>
    /// Skips every field it meets.
    /// </summary>
    private static rennotia.C2GS_Enter_Second_Stage_Req ReadC2GS_Enter_Second_Stage_Req(rennotia.C2GS_Enter_Second_Stage_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Enter_Second_Stage_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Enter_Second_Stage_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing is written.
    /// </summary>
    private static void WriteC2GS_Explore_Buy_Command_Req(rennotia.C2GS_Explore_Buy_Command_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Explore_Buy_Command_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Explore_Buy_Command_Req), value.GetType());
    }

    /// <summary>
    /// Consumes and discards all fields.
    /// </summary>
    private static rennotia.C2GS_Explore_Buy_Command_Req ReadC2GS_Explore_Buy_Command_Req(rennotia.C2GS_Explore_Buy_Command_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Explore_Buy_Command_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Explore_Buy_Command_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Only the type check runs.
    /// </summary>
    private static void WriteC2GS_Explore_Buy_Inspire_Req(rennotia.C2GS_Explore_Buy_Inspire_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Explore_Buy_Inspire_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Explore_Buy_Inspire_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields and returns the instance.
    /// </summary>
    private static rennotia.C2GS_Explore_Buy_Inspire_Req ReadC2GS_Explore_Buy_Inspire_Req(rennotia.C2GS_Explore_Buy_Inspire_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Explore_Buy_Inspire_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Explore_Buy_Inspire_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// buildingId is always written as field 1.
    /// </summary>
    private static void WriteC2GS_Explore_Get_Task_Req(rennotia.C2GS_Explore_Get_Task_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Explore_Get_Task_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Explore_Get_Task_Req), value.GetType());
        int buildingId = value.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingId, writer);
    }

    /// <summary>
    /// Reads buildingId from field 1.
    /// </summary>
    private static rennotia.C2GS_Explore_Get_Task_Req ReadC2GS_Explore_Get_Task_Req(rennotia.C2GS_Explore_Get_Task_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Explore_Get_Task_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buildingId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Explore_Get_Task_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Explore_Get_Task_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// buildingId, placeId and taskId go out as fields 1 to 3, all written. Example: 1, 2 and 3
    /// encode as 08 01 10 02 18 03.
    /// </summary>
    private static void WriteC2GS_Explore_Is_Finish_Req(rennotia.C2GS_Explore_Is_Finish_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Explore_Is_Finish_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Explore_Is_Finish_Req), value.GetType());
        int buildingId = value.buildingId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingId, writer);
        int placeId = value.placeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(placeId, writer);
        int taskId = value.taskId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskId, writer);
    }

    /// <summary>
    /// Maps fields 1 to 3 onto buildingId, placeId and taskId.
    /// </summary>
    private static rennotia.C2GS_Explore_Is_Finish_Req ReadC2GS_Explore_Is_Finish_Req(rennotia.C2GS_Explore_Is_Finish_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Explore_Is_Finish_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buildingId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Explore_Is_Finish_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.placeId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.C2GS_Explore_Is_Finish_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.taskId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Explore_Is_Finish_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Explore_Is_Finish_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. The body is empty.
    /// </summary>
    private static void WriteC2GS_Finish_Subject_List_Req(rennotia.C2GS_Finish_Subject_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Finish_Subject_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Finish_Subject_List_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields.
    /// </summary>
    private static rennotia.C2GS_Finish_Subject_List_Req ReadC2GS_Finish_Subject_List_Req(rennotia.C2GS_Finish_Subject_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Finish_Subject_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Finish_Subject_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing is written after the check.
    /// </summary>
    private static void WriteC2GS_First_Stage_Challenge_Req(rennotia.C2GS_First_Stage_Challenge_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_First_Stage_Challenge_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_First_Stage_Challenge_Req), value.GetType());
    }

    /// <summary>
    /// Every header is skipped regardless of its number.
    /// </summary>
    private static rennotia.C2GS_First_Stage_Challenge_Req ReadC2GS_First_Stage_Challenge_Req(rennotia.C2GS_First_Stage_Challenge_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_First_Stage_Challenge_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_First_Stage_Challenge_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// apartmentId is written as field 1, always.
    /// </summary>
    private static void WriteC2GS_Flowerpot_Clear_Req(rennotia.C2GS_Flowerpot_Clear_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flowerpot_Clear_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flowerpot_Clear_Req), value.GetType());
        int apartmentId = value.apartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
    }

    /// <summary>
    /// Reads apartmentId from field 1.
    /// </summary>
    private static rennotia.C2GS_Flowerpot_Clear_Req ReadC2GS_Flowerpot_Clear_Req(rennotia.C2GS_Flowerpot_Clear_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Clear_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Clear_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flowerpot_Clear_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// potSlot is written as field 1, always.
    /// </summary>
    private static void WriteC2GS_Flowerpot_Get_Speedup_Ingot_Req(rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req), value.GetType());
        int potSlot = value.potSlot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(potSlot, writer);
    }

    /// <summary>
    /// Reads potSlot from field 1. A repeated field keeps the last value.
    /// </summary>
    private static rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req ReadC2GS_Flowerpot_Get_Speedup_Ingot_Req(rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.potSlot = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Only the type is verified.
    /// </summary>
    private static void WriteC2GS_Flowerpot_List_Req(rennotia.C2GS_Flowerpot_List_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flowerpot_List_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flowerpot_List_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields and returns the instance.
    /// </summary>
    private static rennotia.C2GS_Flowerpot_List_Req ReadC2GS_Flowerpot_List_Req(rennotia.C2GS_Flowerpot_List_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Flowerpot_List_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Flowerpot_List_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// apartmentId is written as field 1, always, the same layout as the clear request at key 61.
    /// </summary>
    private static void WriteC2GS_Flowerpot_Pick_Req(rennotia.C2GS_Flowerpot_Pick_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flowerpot_Pick_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flowerpot_Pick_Req), value.GetType());
        int apartmentId = value.apartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
    }

    /// <summary>
    /// Reads apartmentId from field 1.
    /// </summary>
    private static rennotia.C2GS_Flowerpot_Pick_Req ReadC2GS_Flowerpot_Pick_Req(rennotia.C2GS_Flowerpot_Pick_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Pick_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Pick_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flowerpot_Pick_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// apartmentId is written always as field 1, then the nested ItemPack as field 2, header byte
    /// 0x12, only when non-null. The member is named ItemPack here and itemPack in the request at
    /// key 33.
    /// </summary>
    private static void WriteC2GS_Flowerpot_Plant_Req(rennotia.C2GS_Flowerpot_Plant_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flowerpot_Plant_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flowerpot_Plant_Req), value.GetType());
        int apartmentId = value.apartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
        rennotia.Item_Pack ItemPack = value.ItemPack;
        if(ItemPack != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The pack is framed with a length prefix that EndSubItem settles, so the nested
            // Player_Item region opened inside WriteItem_Pack must close before this token does.
            SubItemToken ItemPackToken = ProtoWriter.StartSubItem(ItemPack, writer);
            WriteItem_Pack(ItemPack, writer);
            ProtoWriter.EndSubItem(ItemPackToken, writer);
        }
    }

    /// <summary>
    /// Reads apartmentId and the nested pack. Without field 2, ItemPack keeps whatever the instance
    /// already held.
    /// </summary>
    private static rennotia.C2GS_Flowerpot_Plant_Req ReadC2GS_Flowerpot_Plant_Req(rennotia.C2GS_Flowerpot_Plant_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Plant_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Plant_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // Passing the current ItemPack into ReadItem_Pack merges a repeated field 2 into
                // the same object rather than replacing it.
                rennotia.Item_Pack ItemPack = value.ItemPack;
                // The sub-item bounds keep ReadItem_Pack from reading past the pack into this
                // message's later fields.
                SubItemToken ItemPackToken = ProtoReader.StartSubItem(reader);
                ItemPack = ReadItem_Pack(ItemPack, reader);
                ProtoReader.EndSubItem(ItemPackToken, reader);
                if(ItemPack != null)
                    value.ItemPack = ItemPack;
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Plant_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flowerpot_Plant_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// itemId is field 1 and apartmentId is field 2, while the other flowerpot requests put
    /// apartmentId in field 1. Both fields are always written.
    /// </summary>
    private static void WriteC2GS_Flowerpot_Speed_Up_Req(rennotia.C2GS_Flowerpot_Speed_Up_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flowerpot_Speed_Up_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flowerpot_Speed_Up_Req), value.GetType());
        int itemId = value.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int apartmentId = value.apartmentId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
    }

    /// <summary>
    /// Reads field 1 into itemId and field 2 into apartmentId.
    /// </summary>
    private static rennotia.C2GS_Flowerpot_Speed_Up_Req ReadC2GS_Flowerpot_Speed_Up_Req(rennotia.C2GS_Flowerpot_Speed_Up_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Speed_Up_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Speed_Up_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flowerpot_Speed_Up_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flowerpot_Speed_Up_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the list unpacked: each element gets its own field-1 header, so [5, 6] becomes 08 05
    /// 08 06. A null list and an empty list both write nothing, so the two cannot be told apart on
    /// the wire.
    /// </summary>
    private static void WriteC2GS_Flower_Invitation_Girl_Req(rennotia.C2GS_Flower_Invitation_Girl_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flower_Invitation_Girl_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flower_Invitation_Girl_Req), value.GetType());
        List<long> invitationGirl = value.invitationGirl;
        if(invitationGirl != null) {
            foreach(long invitationGirlItem in invitationGirl) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(invitationGirlItem, writer);
            }
        }
    }

    /// <summary>
    /// Accepts both unpacked and packed encodings of the repeated field 1. Any other field number
    /// is skipped.
    /// </summary>
    private static rennotia.C2GS_Flower_Invitation_Girl_Req ReadC2GS_Flower_Invitation_Girl_Req(rennotia.C2GS_Flower_Invitation_Girl_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flower_Invitation_Girl_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // When the instance already holds a list, the values read are appended after its
                // existing entries, in wire order.
                List<long> invitationGirlList = value.invitationGirl;
                if(invitationGirlList == null)
                    invitationGirlList = new List<long>();
                // A Variant wire type means unpacked, one value per header. The String wire type
                // means packed: one length-prefixed block of back-to-back varints.
                if(reader.WireType != WireType.String) {
                    // The field number is kept so the loop below can recognise further headers for
                    // the same repeated field.
                    int invitationGirlField = reader.FieldNumber;

                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number, so a run such as 08 05 08 06 is read in this loop. A different
                    // header is left for the outer ReadFieldHeader.
                    do {
                        invitationGirlList.Add(reader.ReadInt64());
                    } while(reader.TryReadFieldHeader(invitationGirlField));
                } else {
                    // The packed block's length prefix bounds the loop below, so only its bytes
                    // are read as list values.
                    SubItemToken invitationGirlToken = ProtoReader.StartSubItem(reader);

                    // HasSubValue reports whether bytes remain before the packed block's end. A
                    // block 0A 02 05 06 yields 5 and then 6.
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        invitationGirlList.Add(reader.ReadInt64());
                    }

                    // Closes the packed block, so the outer loop continues with the header after
                    // it.
                    ProtoReader.EndSubItem(invitationGirlToken, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flower_Invitation_Girl_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flower_Invitation_Girl_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// refreshType is always written as field 1.
    /// </summary>
    private static void WriteC2GS_Flower_Refresh_Order_Req(rennotia.C2GS_Flower_Refresh_Order_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flower_Refresh_Order_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flower_Refresh_Order_Req), value.GetType());
        int refreshType = value.refreshType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(refreshType, writer);
    }

    /// <summary>
    /// Reads refreshType from field 1.
    /// </summary>
    private static rennotia.C2GS_Flower_Refresh_Order_Req ReadC2GS_Flower_Refresh_Order_Req(rennotia.C2GS_Flower_Refresh_Order_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flower_Refresh_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flower_Refresh_Order_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flower_Refresh_Order_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// typeId and orderId are written as fields 1 and 2, both unconditional.
    /// </summary>
    private static void WriteC2GS_Flower_Shop_CompleteOrder_Req(rennotia.C2GS_Flower_Shop_CompleteOrder_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flower_Shop_CompleteOrder_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flower_Shop_CompleteOrder_Req), value.GetType());
        int typeId = value.typeId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(typeId, writer);
        int orderId = value.orderId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(orderId, writer);
    }

    /// <summary>
    /// Maps field 1 to typeId and field 2 to orderId.
    /// </summary>
    private static rennotia.C2GS_Flower_Shop_CompleteOrder_Req ReadC2GS_Flower_Shop_CompleteOrder_Req(rennotia.C2GS_Flower_Shop_CompleteOrder_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.C2GS_Flower_Shop_CompleteOrder_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.typeId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.C2GS_Flower_Shop_CompleteOrder_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.orderId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.C2GS_Flower_Shop_CompleteOrder_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.C2GS_Flower_Shop_CompleteOrder_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Nothing is written.
    /// </summary>
    private static void WriteC2GS_Flower_Shop_GetReward_Req(rennotia.C2GS_Flower_Shop_GetReward_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flower_Shop_GetReward_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flower_Shop_GetReward_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields.
    /// </summary>
    private static rennotia.C2GS_Flower_Shop_GetReward_Req ReadC2GS_Flower_Shop_GetReward_Req(rennotia.C2GS_Flower_Shop_GetReward_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Flower_Shop_GetReward_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Flower_Shop_GetReward_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Message with no fields. Only the exact-type check runs.
    /// </summary>
    private static void WriteC2GS_Flower_Shop_Info_Req(rennotia.C2GS_Flower_Shop_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.C2GS_Flower_Shop_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Flower_Shop_Info_Req), value.GetType());
    }

    /// <summary>
    /// Consumes every field without setting members and returns the instance.
    /// </summary>
    private static rennotia.C2GS_Flower_Shop_Info_Req ReadC2GS_Flower_Shop_Info_Req(rennotia.C2GS_Flower_Shop_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.C2GS_Flower_Shop_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.C2GS_Flower_Shop_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Used by the two requests that carry a pack and by Serialize key 72. packType and
    /// serialNumber are always written. The nested Player_Item goes in field 3, header byte 0x1A,
    /// only when non-null, which adds a second level of length-delimited nesting.
    /// </summary>
    private static void WriteItem_Pack(rennotia.Item_Pack value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Item_Pack))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), value.GetType());
        int packType = value.packType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = value.serialNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serialNumber, writer);
        rennotia.Player_Item playerItem = value.playerItem;
        if(playerItem != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // Opens the region for playerItem inside the pack's own region. Its token must be
            // closed before the caller closes the pack's token.
            SubItemToken playerItemToken = ProtoWriter.StartSubItem(playerItem, writer);
            WritePlayer_Item(playerItem, writer);
            ProtoWriter.EndSubItem(playerItemToken, writer);
        }
    }

    /// <summary>
    /// Called either inside a sub-item opened by a parent reader, where the loop ends at that
    /// sub-item's limit, or directly through Deserialize key 72. It never returns null.
    /// </summary>
    private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                // The current playerItem is passed down, so a repeated field 3 merges into it
                // instead of starting over.
                rennotia.Player_Item playerItem = value.playerItem;
                // Bounds ReadPlayer_Item to the nested bytes, so the pack's remaining fields are
                // read by this loop afterwards.
                SubItemToken playerItemToken = ProtoReader.StartSubItem(reader);
                playerItem = ReadPlayer_Item(playerItem, reader);
                ProtoReader.EndSubItem(playerItemToken, reader);
                // ReadPlayer_Item always returns an instance, so an empty field 3 still sets a
                // non-null playerItem.
                if(playerItem != null)
                    value.playerItem = playerItem;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Item_Pack();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Item_Pack();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Innermost type: three int32 fields, all unconditional, with no further nesting. Example:
    /// itemId 1, amount 20, strengthenLevel 0 writes 08 01 10 14 18 00.
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base value, ProtoWriter writer) {
        // The declared type is the class nested inside Player_Item, so the check compares against
        // that nested type, not against Player_Item.
        if(value.GetType() != typeof(rennotia.Player_Item.Player_Item_Base))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), value.GetType());
        int itemId = value.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(itemId, writer);
        int amount = value.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(amount, writer);
        int strengthenLevel = value.strengthenLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(strengthenLevel, writer);
    }

    /// <summary>
    /// Reads itemId, amount and strengthenLevel. When it is called inside a sub-item,
    /// ReadFieldHeader returns 0 at the sub-item's end and the loop stops there.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(value, reader);
                }

                value.itemId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(value, reader);
                }

                value.amount = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(value, reader);
                }

                value.strengthenLevel = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Player_Item.Player_Item_Base();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field 1 is the 64-bit Player_Item_ID, always written. Field 2, header byte 0x12, holds the
    /// nested base record only when it is non-null.
    /// </summary>
    private static void WritePlayer_Item(rennotia.Player_Item value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Player_Item))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), value.GetType());
        long Player_Item_ID = value.Player_Item_ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(Player_Item_ID, writer);
        rennotia.Player_Item.Player_Item_Base playerItemBase = value.playerItemBase;
        if(playerItemBase != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // Third nesting level when reached from a request: request, pack, item, base record,
            // each framed by its own length prefix.
            SubItemToken playerItemBaseToken = ProtoWriter.StartSubItem(playerItemBase, writer);
            WritePlayer_Item_Base(playerItemBase, writer);
            ProtoWriter.EndSubItem(playerItemBaseToken, writer);
        }
    }

    /// <summary>
    /// Reads the 64-bit id and the nested base record. Without field 2, playerItemBase keeps the
    /// instance's current value.
    /// </summary>
    private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Player_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Player_Item_ID = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Player_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                // The current base record is passed down, so a repeated field 2 merges into it.
                rennotia.Player_Item.Player_Item_Base playerItemBase = value.playerItemBase;
                // Limits ReadPlayer_Item_Base to the nested bytes. EndSubItem then resumes this
                // loop after them.
                SubItemToken playerItemBaseToken = ProtoReader.StartSubItem(reader);
                playerItemBase = ReadPlayer_Item_Base(playerItemBase, reader);
                ProtoReader.EndSubItem(playerItemBaseToken, reader);
                // ReadPlayer_Item_Base creates a record when given null, so an empty field 2 still
                // yields a non-null playerItemBase.
                if(playerItemBase != null)
                    value.playerItemBase = playerItemBase;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Player_Item();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Player_Item();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Linear search of knownTypes. It returns -1 for a type that is not in the table, including a
    /// class derived from a listed type, because IndexOf compares Type objects for equality.
    /// Example: typeof(rennotia.Item_Pack) returns 72.
    /// </summary>
    protected override int GetKeyImpl(Type type) {
        return Array.IndexOf(this.knownTypes, type);
    }

    /// <summary>
    /// Dispatches on the key from GetKeyImpl. A key outside 0 to 74 matches no case and writes
    /// nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest) {
        // Each case casts to the type stored at that index. A key paired with a value of another
        // type throws InvalidCastException before any byte is written.
        switch(key) {
        case 0:
            WriteC2GS_Battle_Result_Req((rennotia.C2GS_Battle_Result_Req)value, dest);
            break;
        case 1:
            WriteC2GS_Battle_Sweep_Req((rennotia.C2GS_Battle_Sweep_Req)value, dest);
            break;
        case 2:
            WriteC2GS_Beauty_Ask_Tickets_Req((rennotia.C2GS_Beauty_Ask_Tickets_Req)value, dest);
            break;
        case 3:
            WriteC2GS_Beauty_BillBoard_Show_Req((rennotia.C2GS_Beauty_BillBoard_Show_Req)value, dest);
            break;
        case 4:
            WriteC2GS_Beauty_Buy_BillBoard_Req((rennotia.C2GS_Beauty_Buy_BillBoard_Req)value, dest);
            break;
        case 5:
            WriteC2GS_Beauty_Buy_Tcount_Req((rennotia.C2GS_Beauty_Buy_Tcount_Req)value, dest);
            break;
        case 6:
            WriteC2GS_Beauty_Enter_BillBoard_Info_Req((rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req)value, dest);
            break;
        case 7:
            WriteC2GS_Beauty_Finals_Ready_Req((rennotia.C2GS_Beauty_Finals_Ready_Req)value, dest);
            break;
        case 8:
            WriteC2GS_Beauty_First_Final_Image_Req((rennotia.C2GS_Beauty_First_Final_Image_Req)value, dest);
            break;
        case 9:
            WriteC2GS_Beauty_First_Stage_Ready_Req((rennotia.C2GS_Beauty_First_Stage_Ready_Req)value, dest);
            break;
        case 10:
            WriteC2GS_Beauty_Fourth_Receive_Reward_Req((rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req)value, dest);
            break;
        case 11:
            WriteC2GS_Beauty_Go_TShow_Req((rennotia.C2GS_Beauty_Go_TShow_Req)value, dest);
            break;
        case 12:
            WriteC2GS_Beauty_History_Record_Req((rennotia.C2GS_Beauty_History_Record_Req)value, dest);
            break;
        case 13:
            WriteC2GS_Beauty_Join_First_Req((rennotia.C2GS_Beauty_Join_First_Req)value, dest);
            break;
        case 14:
            WriteC2GS_Beauty_Second_Rank_Req((rennotia.C2GS_Beauty_Second_Rank_Req)value, dest);
            break;
        case 15:
            WriteC2GS_Beauty_Second_Vote_Req((rennotia.C2GS_Beauty_Second_Vote_Req)value, dest);
            break;
        case 16:
            WriteC2GS_Beauty_Third_Enter_Judge_Req((rennotia.C2GS_Beauty_Third_Enter_Judge_Req)value, dest);
            break;
        case 17:
            WriteC2GS_Beauty_Third_Vote_Req((rennotia.C2GS_Beauty_Third_Vote_Req)value, dest);
            break;
        case 18:
            WriteC2GS_Beauty_TShow_Exit_Req((rennotia.C2GS_Beauty_TShow_Exit_Req)value, dest);
            break;
        case 19:
            WriteC2GS_Beauty_TShow_UseExtra_Req((rennotia.C2GS_Beauty_TShow_UseExtra_Req)value, dest);
            break;
        case 20:
            WriteC2GS_Beauty_View__Req((rennotia.C2GS_Beauty_View__Req)value, dest);
            break;
        case 21:
            WriteC2GS_Buildings_Req((rennotia.C2GS_Buildings_Req)value, dest);
            break;
        case 22:
            WriteC2GS_Building_Position_Req((rennotia.C2GS_Building_Position_Req)value, dest);
            break;
        case 23:
            WriteC2GS_Buy_Lovepoint_Price_Req((rennotia.C2GS_Buy_Lovepoint_Price_Req)value, dest);
            break;
        case 24:
            WriteC2GS_Buy_Lovepoint_Req((rennotia.C2GS_Buy_Lovepoint_Req)value, dest);
            break;
        case 25:
            WriteC2GS_Buy_Oil_Price_Req((rennotia.C2GS_Buy_Oil_Price_Req)value, dest);
            break;
        case 26:
            WriteC2GS_Buy_Oil_Req((rennotia.C2GS_Buy_Oil_Req)value, dest);
            break;
        case 27:
            WriteC2GS_C2GS_Player_Job_Exp_Req((rennotia.C2GS_C2GS_Player_Job_Exp_Req)value, dest);
            break;
        case 28:
            WriteC2GS_Can_Move_Req((rennotia.C2GS_Can_Move_Req)value, dest);
            break;
        case 29:
            WriteC2GS_Cg_Get_Req((rennotia.C2GS_Cg_Get_Req)value, dest);
            break;
        case 30:
            WriteC2GS_Check_Company_Info_Req((rennotia.C2GS_Check_Company_Info_Req)value, dest);
            break;
        case 31:
            WriteC2GS_Chest_Get_list_Req((rennotia.C2GS_Chest_Get_list_Req)value, dest);
            break;
        case 32:
            WriteC2GS_Chest_Open_Req((rennotia.C2GS_Chest_Open_Req)value, dest);
            break;
        case 33:
            WriteC2GS_Combines_Item_Req((rennotia.C2GS_Combines_Item_Req)value, dest);
            break;
        case 34:
            WriteC2GS_Combines_Magic_Req((rennotia.C2GS_Combines_Magic_Req)value, dest);
            break;
        case 35:
            WriteC2GS_Company_Notice_Info_Req((rennotia.C2GS_Company_Notice_Info_Req)value, dest);
            break;
        case 36:
            WriteC2GS_Company_Rank_Req((rennotia.C2GS_Company_Rank_Req)value, dest);
            break;
        case 37:
            WriteC2GS_Company_Set_AllowJoin_Req((rennotia.C2GS_Company_Set_AllowJoin_Req)value, dest);
            break;
        case 38:
            WriteC2GS_Company_Sign_Req((rennotia.C2GS_Company_Sign_Req)value, dest);
            break;
        case 39:
            WriteC2GS_Completed_Rest_Event_Req((rennotia.C2GS_Completed_Rest_Event_Req)value, dest);
            break;
        case 40:
            WriteC2GS_Copy_Fall_Req((rennotia.C2GS_Copy_Fall_Req)value, dest);
            break;
        case 41:
            WriteC2GS_Copy_List_Req((rennotia.C2GS_Copy_List_Req)value, dest);
            break;
        case 42:
            WriteC2GS_Create_Company_Req((rennotia.C2GS_Create_Company_Req)value, dest);
            break;
        case 43:
            WriteC2GS_Daily_First_Share_AddMoney_Req((rennotia.C2GS_Daily_First_Share_AddMoney_Req)value, dest);
            break;
        case 44:
            WriteC2GS_Dark_Seed_AddExp_Req((rennotia.C2GS_Dark_Seed_AddExp_Req)value, dest);
            break;
        case 45:
            WriteC2GS_Dark_Seed_Info_Req((rennotia.C2GS_Dark_Seed_Info_Req)value, dest);
            break;
        case 46:
            WriteC2GS_Dark_Seed_Rare_Req((rennotia.C2GS_Dark_Seed_Rare_Req)value, dest);
            break;
        case 47:
            WriteC2GS_Decompose_Magic_Req((rennotia.C2GS_Decompose_Magic_Req)value, dest);
            break;
        case 48:
            WriteC2GS_Delete_Email_Req((rennotia.C2GS_Delete_Email_Req)value, dest);
            break;
        case 49:
            WriteC2GS_Delete_Friend_Req((rennotia.C2GS_Delete_Friend_Req)value, dest);
            break;
        case 50:
            WriteC2GS_Department_UpGrade_Req((rennotia.C2GS_Department_UpGrade_Req)value, dest);
            break;
        case 51:
            WriteC2GS_Doctrine_Reinforce_Req((rennotia.C2GS_Doctrine_Reinforce_Req)value, dest);
            break;
        case 52:
            WriteC2GS_Email_Req((rennotia.C2GS_Email_Req)value, dest);
            break;
        case 53:
            WriteC2GS_Enter_Copy_Req((rennotia.C2GS_Enter_Copy_Req)value, dest);
            break;
        case 54:
            WriteC2GS_Enter_Second_Stage_Req((rennotia.C2GS_Enter_Second_Stage_Req)value, dest);
            break;
        case 55:
            WriteC2GS_Explore_Buy_Command_Req((rennotia.C2GS_Explore_Buy_Command_Req)value, dest);
            break;
        case 56:
            WriteC2GS_Explore_Buy_Inspire_Req((rennotia.C2GS_Explore_Buy_Inspire_Req)value, dest);
            break;
        case 57:
            WriteC2GS_Explore_Get_Task_Req((rennotia.C2GS_Explore_Get_Task_Req)value, dest);
            break;
        case 58:
            WriteC2GS_Explore_Is_Finish_Req((rennotia.C2GS_Explore_Is_Finish_Req)value, dest);
            break;
        case 59:
            WriteC2GS_Finish_Subject_List_Req((rennotia.C2GS_Finish_Subject_List_Req)value, dest);
            break;
        case 60:
            WriteC2GS_First_Stage_Challenge_Req((rennotia.C2GS_First_Stage_Challenge_Req)value, dest);
            break;
        case 61:
            WriteC2GS_Flowerpot_Clear_Req((rennotia.C2GS_Flowerpot_Clear_Req)value, dest);
            break;
        case 62:
            WriteC2GS_Flowerpot_Get_Speedup_Ingot_Req((rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req)value, dest);
            break;
        case 63:
            WriteC2GS_Flowerpot_List_Req((rennotia.C2GS_Flowerpot_List_Req)value, dest);
            break;
        case 64:
            WriteC2GS_Flowerpot_Pick_Req((rennotia.C2GS_Flowerpot_Pick_Req)value, dest);
            break;
        case 65:
            WriteC2GS_Flowerpot_Plant_Req((rennotia.C2GS_Flowerpot_Plant_Req)value, dest);
            break;
        case 66:
            WriteC2GS_Flowerpot_Speed_Up_Req((rennotia.C2GS_Flowerpot_Speed_Up_Req)value, dest);
            break;
        case 67:
            WriteC2GS_Flower_Invitation_Girl_Req((rennotia.C2GS_Flower_Invitation_Girl_Req)value, dest);
            break;
        case 68:
            WriteC2GS_Flower_Refresh_Order_Req((rennotia.C2GS_Flower_Refresh_Order_Req)value, dest);
            break;
        case 69:
            WriteC2GS_Flower_Shop_CompleteOrder_Req((rennotia.C2GS_Flower_Shop_CompleteOrder_Req)value, dest);
            break;
        case 70:
            WriteC2GS_Flower_Shop_GetReward_Req((rennotia.C2GS_Flower_Shop_GetReward_Req)value, dest);
            break;
        case 71:
            WriteC2GS_Flower_Shop_Info_Req((rennotia.C2GS_Flower_Shop_Info_Req)value, dest);
            break;
        case 72:
            WriteItem_Pack((rennotia.Item_Pack)value, dest);
            break;
        case 73:
            WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest);
            break;
        case 74:
            WritePlayer_Item((rennotia.Player_Item)value, dest);
            break;
        }
    }

    /// <summary>
    /// value may be null, in which case the chosen reader creates the instance. A non-null value is
    /// filled in place and returned. The cast of a null value succeeds, so null reaches the reader
    /// unchanged.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source) {
        switch(key) {
        case 0:
            // Key 0 reads the first entry of knownTypes. Every case returns the reader's result
            // directly, and the readers never return null.
            return ReadC2GS_Battle_Result_Req((rennotia.C2GS_Battle_Result_Req)value, source);
        case 1:
            return ReadC2GS_Battle_Sweep_Req((rennotia.C2GS_Battle_Sweep_Req)value, source);
        case 2:
            return ReadC2GS_Beauty_Ask_Tickets_Req((rennotia.C2GS_Beauty_Ask_Tickets_Req)value, source);
        case 3:
            return ReadC2GS_Beauty_BillBoard_Show_Req((rennotia.C2GS_Beauty_BillBoard_Show_Req)value, source);
        case 4:
            return ReadC2GS_Beauty_Buy_BillBoard_Req((rennotia.C2GS_Beauty_Buy_BillBoard_Req)value, source);
        case 5:
            return ReadC2GS_Beauty_Buy_Tcount_Req((rennotia.C2GS_Beauty_Buy_Tcount_Req)value, source);
        case 6:
            return ReadC2GS_Beauty_Enter_BillBoard_Info_Req((rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req)value, source);
        case 7:
            return ReadC2GS_Beauty_Finals_Ready_Req((rennotia.C2GS_Beauty_Finals_Ready_Req)value, source);
        case 8:
            return ReadC2GS_Beauty_First_Final_Image_Req((rennotia.C2GS_Beauty_First_Final_Image_Req)value, source);
        case 9:
            return ReadC2GS_Beauty_First_Stage_Ready_Req((rennotia.C2GS_Beauty_First_Stage_Ready_Req)value, source);
        case 10:
            return ReadC2GS_Beauty_Fourth_Receive_Reward_Req((rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req)value, source);
        case 11:
            return ReadC2GS_Beauty_Go_TShow_Req((rennotia.C2GS_Beauty_Go_TShow_Req)value, source);
        case 12:
            return ReadC2GS_Beauty_History_Record_Req((rennotia.C2GS_Beauty_History_Record_Req)value, source);
        case 13:
            return ReadC2GS_Beauty_Join_First_Req((rennotia.C2GS_Beauty_Join_First_Req)value, source);
        case 14:
            return ReadC2GS_Beauty_Second_Rank_Req((rennotia.C2GS_Beauty_Second_Rank_Req)value, source);
        case 15:
            return ReadC2GS_Beauty_Second_Vote_Req((rennotia.C2GS_Beauty_Second_Vote_Req)value, source);
        case 16:
            return ReadC2GS_Beauty_Third_Enter_Judge_Req((rennotia.C2GS_Beauty_Third_Enter_Judge_Req)value, source);
        case 17:
            return ReadC2GS_Beauty_Third_Vote_Req((rennotia.C2GS_Beauty_Third_Vote_Req)value, source);
        case 18:
            return ReadC2GS_Beauty_TShow_Exit_Req((rennotia.C2GS_Beauty_TShow_Exit_Req)value, source);
        case 19:
            return ReadC2GS_Beauty_TShow_UseExtra_Req((rennotia.C2GS_Beauty_TShow_UseExtra_Req)value, source);
        case 20:
            return ReadC2GS_Beauty_View__Req((rennotia.C2GS_Beauty_View__Req)value, source);
        case 21:
            return ReadC2GS_Buildings_Req((rennotia.C2GS_Buildings_Req)value, source);
        case 22:
            return ReadC2GS_Building_Position_Req((rennotia.C2GS_Building_Position_Req)value, source);
        case 23:
            return ReadC2GS_Buy_Lovepoint_Price_Req((rennotia.C2GS_Buy_Lovepoint_Price_Req)value, source);
        case 24:
            return ReadC2GS_Buy_Lovepoint_Req((rennotia.C2GS_Buy_Lovepoint_Req)value, source);
        case 25:
            return ReadC2GS_Buy_Oil_Price_Req((rennotia.C2GS_Buy_Oil_Price_Req)value, source);
        case 26:
            return ReadC2GS_Buy_Oil_Req((rennotia.C2GS_Buy_Oil_Req)value, source);
        case 27:
            return ReadC2GS_C2GS_Player_Job_Exp_Req((rennotia.C2GS_C2GS_Player_Job_Exp_Req)value, source);
        case 28:
            return ReadC2GS_Can_Move_Req((rennotia.C2GS_Can_Move_Req)value, source);
        case 29:
            return ReadC2GS_Cg_Get_Req((rennotia.C2GS_Cg_Get_Req)value, source);
        case 30:
            return ReadC2GS_Check_Company_Info_Req((rennotia.C2GS_Check_Company_Info_Req)value, source);
        case 31:
            return ReadC2GS_Chest_Get_list_Req((rennotia.C2GS_Chest_Get_list_Req)value, source);
        case 32:
            return ReadC2GS_Chest_Open_Req((rennotia.C2GS_Chest_Open_Req)value, source);
        case 33:
            return ReadC2GS_Combines_Item_Req((rennotia.C2GS_Combines_Item_Req)value, source);
        case 34:
            return ReadC2GS_Combines_Magic_Req((rennotia.C2GS_Combines_Magic_Req)value, source);
        case 35:
            return ReadC2GS_Company_Notice_Info_Req((rennotia.C2GS_Company_Notice_Info_Req)value, source);
        case 36:
            return ReadC2GS_Company_Rank_Req((rennotia.C2GS_Company_Rank_Req)value, source);
        case 37:
            return ReadC2GS_Company_Set_AllowJoin_Req((rennotia.C2GS_Company_Set_AllowJoin_Req)value, source);
        case 38:
            return ReadC2GS_Company_Sign_Req((rennotia.C2GS_Company_Sign_Req)value, source);
        case 39:
            return ReadC2GS_Completed_Rest_Event_Req((rennotia.C2GS_Completed_Rest_Event_Req)value, source);
        case 40:
            return ReadC2GS_Copy_Fall_Req((rennotia.C2GS_Copy_Fall_Req)value, source);
        case 41:
            return ReadC2GS_Copy_List_Req((rennotia.C2GS_Copy_List_Req)value, source);
        case 42:
            return ReadC2GS_Create_Company_Req((rennotia.C2GS_Create_Company_Req)value, source);
        case 43:
            return ReadC2GS_Daily_First_Share_AddMoney_Req((rennotia.C2GS_Daily_First_Share_AddMoney_Req)value, source);
        case 44:
            return ReadC2GS_Dark_Seed_AddExp_Req((rennotia.C2GS_Dark_Seed_AddExp_Req)value, source);
        case 45:
            return ReadC2GS_Dark_Seed_Info_Req((rennotia.C2GS_Dark_Seed_Info_Req)value, source);
        case 46:
            return ReadC2GS_Dark_Seed_Rare_Req((rennotia.C2GS_Dark_Seed_Rare_Req)value, source);
        case 47:
            return ReadC2GS_Decompose_Magic_Req((rennotia.C2GS_Decompose_Magic_Req)value, source);
        case 48:
            return ReadC2GS_Delete_Email_Req((rennotia.C2GS_Delete_Email_Req)value, source);
        case 49:
            return ReadC2GS_Delete_Friend_Req((rennotia.C2GS_Delete_Friend_Req)value, source);
        case 50:
            return ReadC2GS_Department_UpGrade_Req((rennotia.C2GS_Department_UpGrade_Req)value, source);
        case 51:
            return ReadC2GS_Doctrine_Reinforce_Req((rennotia.C2GS_Doctrine_Reinforce_Req)value, source);
        case 52:
            return ReadC2GS_Email_Req((rennotia.C2GS_Email_Req)value, source);
        case 53:
            return ReadC2GS_Enter_Copy_Req((rennotia.C2GS_Enter_Copy_Req)value, source);
        case 54:
            return ReadC2GS_Enter_Second_Stage_Req((rennotia.C2GS_Enter_Second_Stage_Req)value, source);
        case 55:
            return ReadC2GS_Explore_Buy_Command_Req((rennotia.C2GS_Explore_Buy_Command_Req)value, source);
        case 56:
            return ReadC2GS_Explore_Buy_Inspire_Req((rennotia.C2GS_Explore_Buy_Inspire_Req)value, source);
        case 57:
            return ReadC2GS_Explore_Get_Task_Req((rennotia.C2GS_Explore_Get_Task_Req)value, source);
        case 58:
            return ReadC2GS_Explore_Is_Finish_Req((rennotia.C2GS_Explore_Is_Finish_Req)value, source);
        case 59:
            return ReadC2GS_Finish_Subject_List_Req((rennotia.C2GS_Finish_Subject_List_Req)value, source);
        case 60:
            return ReadC2GS_First_Stage_Challenge_Req((rennotia.C2GS_First_Stage_Challenge_Req)value, source);
        case 61:
            return ReadC2GS_Flowerpot_Clear_Req((rennotia.C2GS_Flowerpot_Clear_Req)value, source);
        case 62:
            return ReadC2GS_Flowerpot_Get_Speedup_Ingot_Req((rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req)value, source);
        case 63:
            return ReadC2GS_Flowerpot_List_Req((rennotia.C2GS_Flowerpot_List_Req)value, source);
        case 64:
            return ReadC2GS_Flowerpot_Pick_Req((rennotia.C2GS_Flowerpot_Pick_Req)value, source);
        case 65:
            return ReadC2GS_Flowerpot_Plant_Req((rennotia.C2GS_Flowerpot_Plant_Req)value, source);
        case 66:
            return ReadC2GS_Flowerpot_Speed_Up_Req((rennotia.C2GS_Flowerpot_Speed_Up_Req)value, source);
        case 67:
            return ReadC2GS_Flower_Invitation_Girl_Req((rennotia.C2GS_Flower_Invitation_Girl_Req)value, source);
        case 68:
            return ReadC2GS_Flower_Refresh_Order_Req((rennotia.C2GS_Flower_Refresh_Order_Req)value, source);
        case 69:
            return ReadC2GS_Flower_Shop_CompleteOrder_Req((rennotia.C2GS_Flower_Shop_CompleteOrder_Req)value, source);
        case 70:
            return ReadC2GS_Flower_Shop_GetReward_Req((rennotia.C2GS_Flower_Shop_GetReward_Req)value, source);
        case 71:
            return ReadC2GS_Flower_Shop_Info_Req((rennotia.C2GS_Flower_Shop_Info_Req)value, source);
        case 72:
            // Keys 72 to 74 let the nested item types be read on their own, without a surrounding
            // request.
            return ReadItem_Pack((rennotia.Item_Pack)value, source);
        case 73:
            return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
        case 74:
            return ReadPlayer_Item((rennotia.Player_Item)value, source);
        default:
            // Any key outside 0 to 74, including -1 from GetKeyImpl, returns null here rather than
            // throwing.
            return null;
        }
    }

    /// <summary>
    /// Builds the key table. The order here is the contract with both switches: the request types
    /// hold keys 0 to 71, and the three nested item types hold 72 to 74.
    /// </summary>
    public MySerialize2() {
        // Types appear in the same order as the case numbers in Serialize and Deserialize. Moving
        // or removing one without renumbering both switches sends values to the wrong reader or
        // writer.
        this.knownTypes = new Type[]{typeof(rennotia.C2GS_Battle_Result_Req), typeof(rennotia.C2GS_Battle_Sweep_Req), typeof(rennotia.C2GS_Beauty_Ask_Tickets_Req), typeof(rennotia.C2GS_Beauty_BillBoard_Show_Req), typeof(rennotia.C2GS_Beauty_Buy_BillBoard_Req), typeof(rennotia.C2GS_Beauty_Buy_Tcount_Req), typeof(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req), typeof(rennotia.C2GS_Beauty_Finals_Ready_Req), typeof(rennotia.C2GS_Beauty_First_Final_Image_Req), typeof(rennotia.C2GS_Beauty_First_Stage_Ready_Req), typeof(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req), typeof(rennotia.C2GS_Beauty_Go_TShow_Req), typeof(rennotia.C2GS_Beauty_History_Record_Req), typeof(rennotia.C2GS_Beauty_Join_First_Req), typeof(rennotia.C2GS_Beauty_Second_Rank_Req), typeof(rennotia.C2GS_Beauty_Second_Vote_Req), typeof(rennotia.C2GS_Beauty_Third_Enter_Judge_Req), typeof(rennotia.C2GS_Beauty_Third_Vote_Req), typeof(rennotia.C2GS_Beauty_TShow_Exit_Req), typeof(rennotia.C2GS_Beauty_TShow_UseExtra_Req), typeof(rennotia.C2GS_Beauty_View__Req), typeof(rennotia.C2GS_Buildings_Req), typeof(rennotia.C2GS_Building_Position_Req), typeof(rennotia.C2GS_Buy_Lovepoint_Price_Req), typeof(rennotia.C2GS_Buy_Lovepoint_Req), typeof(rennotia.C2GS_Buy_Oil_Price_Req), typeof(rennotia.C2GS_Buy_Oil_Req), typeof(rennotia.C2GS_C2GS_Player_Job_Exp_Req), typeof(rennotia.C2GS_Can_Move_Req), typeof(rennotia.C2GS_Cg_Get_Req), typeof(rennotia.C2GS_Check_Company_Info_Req), typeof(rennotia.C2GS_Chest_Get_list_Req), typeof(rennotia.C2GS_Chest_Open_Req), typeof(rennotia.C2GS_Combines_Item_Req), typeof(rennotia.C2GS_Combines_Magic_Req), typeof(rennotia.C2GS_Company_Notice_Info_Req), typeof(rennotia.C2GS_Company_Rank_Req), typeof(rennotia.C2GS_Company_Set_AllowJoin_Req), typeof(rennotia.C2GS_Company_Sign_Req), typeof(rennotia.C2GS_Completed_Rest_Event_Req), typeof(rennotia.C2GS_Copy_Fall_Req), typeof(rennotia.C2GS_Copy_List_Req), typeof(rennotia.C2GS_Create_Company_Req), typeof(rennotia.C2GS_Daily_First_Share_AddMoney_Req), typeof(rennotia.C2GS_Dark_Seed_AddExp_Req), typeof(rennotia.C2GS_Dark_Seed_Info_Req), typeof(rennotia.C2GS_Dark_Seed_Rare_Req), typeof(rennotia.C2GS_Decompose_Magic_Req), typeof(rennotia.C2GS_Delete_Email_Req), typeof(rennotia.C2GS_Delete_Friend_Req), typeof(rennotia.C2GS_Department_UpGrade_Req), typeof(rennotia.C2GS_Doctrine_Reinforce_Req), typeof(rennotia.C2GS_Email_Req), typeof(rennotia.C2GS_Enter_Copy_Req), typeof(rennotia.C2GS_Enter_Second_Stage_Req), typeof(rennotia.C2GS_Explore_Buy_Command_Req), typeof(rennotia.C2GS_Explore_Buy_Inspire_Req), typeof(rennotia.C2GS_Explore_Get_Task_Req), typeof(rennotia.C2GS_Explore_Is_Finish_Req), typeof(rennotia.C2GS_Finish_Subject_List_Req), typeof(rennotia.C2GS_First_Stage_Challenge_Req), typeof(rennotia.C2GS_Flowerpot_Clear_Req), typeof(rennotia.C2GS_Flowerpot_Get_Speedup_Ingot_Req), typeof(rennotia.C2GS_Flowerpot_List_Req), typeof(rennotia.C2GS_Flowerpot_Pick_Req), typeof(rennotia.C2GS_Flowerpot_Plant_Req), typeof(rennotia.C2GS_Flowerpot_Speed_Up_Req), typeof(rennotia.C2GS_Flower_Invitation_Girl_Req), typeof(rennotia.C2GS_Flower_Refresh_Order_Req), typeof(rennotia.C2GS_Flower_Shop_CompleteOrder_Req), typeof(rennotia.C2GS_Flower_Shop_GetReward_Req), typeof(rennotia.C2GS_Flower_Shop_Info_Req), typeof(rennotia.Item_Pack), typeof(rennotia.Player_Item.Player_Item_Base), typeof(rennotia.Player_Item)};
    }
}
