/*
 * Turns rennotia message objects into protobuf wire data and back, with one static Write and one
 * static Read per message class. Each Write first checks that its argument is exactly the expected
 * class. It then emits that class's fields in ascending field number, each as a header followed by
 * a varint, a length-prefixed string, or a nested message. A nested message is written by the
 * element type's own Write between ProtoWriter.StartSubItem and EndSubItem. Each Read loops over
 * field headers until the reader reports the end of the current message or sub-item, dispatches
 * each header by number alone, skips numbers it does not know, and never returns null. The only
 * state these methods share is the ProtoWriter or ProtoReader passed in: every StartSubItem must
 * be closed by its own EndSubItem before the next header, or the framing of everything after it
 * goes wrong.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The Write and Read methods that MySerialize6's Serialize and Deserialize call and that no other
/// slice holds: a pair per type, or the missing half of one. Each follows the ProtoMember
/// attributes of 001's class. Required members are always written, others only when they differ
/// from their default, and null strings and messages never.
/// </summary>
public sealed partial class MySerialize6 : TypeModel {
    /// <summary>
    /// Writes no fields, because this request has none on the wire, and only checks the runtime
    /// type. value.GetType() dereferences value, so a null argument throws NullReferenceException
    /// before the writer is touched. An instance of a derived class fails the exact-type test and
    /// ThrowUnexpectedSubtype throws, rather than silently dropping members that only the subclass
    /// has. When a caller frames this message as a sub-item, the length prefix written for it is 0.
    /// </summary>
    private static void WriteEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Equipment_Get_Cooling_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Get_Cooling_Req), value.GetType());
    }

    /// <summary>
    /// Parses a request that has no known fields. Any field found is skipped, so extra fields from
    /// a sender with a larger layout cost reading time but leave the result unchanged. The value
    /// argument lets a caller fill an instance it already holds. Given null, the method creates a
    /// new instance either when the first field turns up or after the loop, so even a zero-length
    /// body returns an object, never null.
    /// </summary>
    private static rennotia.Equipment_Get_Cooling_Req ReadEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number and keeps its wire type for the calls that
        // follow. It returns 0 once the current message or sub-item is used up, which is the only
        // way out of this loop.
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Equipment_Get_Cooling_Req();
                // The null guard means at most one instance is created per call. NoteObject hands
                // the new instance to the reader right after construction, before any field body
                // is consumed.
                ProtoReader.NoteObject(value, reader);
            }

            // SkipField passes over the body of the field just announced, using the remembered
            // wire type to know its size: one varint, eight or four fixed bytes, or a
            // length-prefixed block. Without this call, the next ReadFieldHeader would parse body
            // bytes as if they were a header.
            reader.SkipField();
        }

        // Reached only when the loop never ran, for example for a zero-length sub-item. Creating
        // the object here means callers never need a null check on the result.
        if(value == null) {
            value = new rennotia.Equipment_Get_Cooling_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required and is written even when it is 0, as the two bytes 0x08 0x00: field 1
    /// shifted left three bits with wire type 0, then the varint. coolingEndTime is left out at 0
    /// and isBang when false. A plain success reply with neither set is therefore exactly those two
    /// bytes, and setting isBang adds 0x18 0x01.
    /// </summary>
    private static void WriteEquipment_Get_Cooling_Res(rennotia.Equipment_Get_Cooling_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Equipment_Get_Cooling_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Get_Cooling_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        long coolingEndTime = value.coolingEndTime;
        // coolingEndTime goes out as a 64-bit varint after header 0x10. A value such as
        // 1,700,000,000,000 needs 41 bits, so six seven-bit groups, eight bytes counting the
        // header. A negative value would take the full ten varint bytes.
        if(coolingEndTime != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(coolingEndTime, writer);
        }
        bool isBang = value.isBang;
        if(isBang) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isBang, writer);
        }
    }

    /// <summary>
    /// Accepts fields in any order and any number of times; a repeated scalar overwrites the
    /// earlier one, so the last occurrence wins. A field the data lacks is never assigned. The
    /// member keeps whatever the instance already held, which for a new instance is the value its
    /// constructor or field initialiser gives it.
    /// </summary>
    private static rennotia.Equipment_Get_Cooling_Res ReadEquipment_Get_Cooling_Res(rennotia.Equipment_Get_Cooling_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            // Every case repeats the create-and-note step because any field can be the first one
            // in the body. The first case to run allocates the instance; the guards in later cases
            // find it non-null and pass straight through.
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Equipment_Get_Cooling_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // errorCode is written unconditionally by WriteEquipment_Get_Cooling_Res, so a
                // body produced there always reaches this case, even for a code of 0.
                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Equipment_Get_Cooling_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.coolingEndTime = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Equipment_Get_Cooling_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isBang = reader.ReadBoolean();
                break;
            // Field numbers this method does not list land here and are skipped, which lets a
            // sender add fields without breaking this reader. The instance is still created first,
            // so a body made only of unknown fields returns an object with every member at its
            // starting value.
            default:
                if(value == null) {
                    value = new rennotia.Equipment_Get_Cooling_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Equipment_Get_Cooling_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes the calculate request in field order. roleWarShipId uses -1, not 0, as the value it
    /// leaves out: an id of 0 is written as 0x08 0x00, while -1 is dropped, avoiding the ten bytes
    /// a negative number costs as a varint. packType and serialNumber are required and always
    /// present; isComposite appears only when true.
    /// </summary>
    private static void WriteEquipment_Reinforc_Calculate_Req(rennotia.Equipment_Reinforc_Calculate_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Equipment_Reinforc_Calculate_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforc_Calculate_Req), value.GetType());
        long roleWarShipId = value.roleWarShipId;
        // Example: roleWarShipId 5 emits 0x08 0x05. roleWarShipId -1 emits nothing, and the reader
        // then leaves that member at the value a new instance starts with.
        if(roleWarShipId != -1L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleWarShipId, writer);
        }
        int packType = value.packType;
        // packType and serialNumber are written even at zero. With roleWarShipId -1 and every
        // other member at default, the whole body is 0x10 0x00 0x18 0x00.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = value.serialNumber;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serialNumber, writer);
        bool isComposite = value.isComposite;
        if(isComposite) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isComposite, writer);
        }
    }

    /// <summary>
    /// Reads the four fields of the calculate request. The writer drops roleWarShipId when it is
    /// -1, and this method assigns nothing when field 1 is absent. So whether a -1 survives the
    /// round trip depends on what a new instance starts with. When the caller passes an existing
    /// instance, an absent field 1 leaves that instance's id as it was.
    /// </summary>
    private static rennotia.Equipment_Reinforc_Calculate_Req ReadEquipment_Reinforc_Calculate_Req(rennotia.Equipment_Reinforc_Calculate_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforc_Calculate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                // ReadInt64 takes the whole 64-bit varint, so ids beyond the int range round-trip
                // intact.
                value.roleWarShipId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforc_Calculate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforc_Calculate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforc_Calculate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isComposite = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforc_Calculate_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Equipment_Reinforc_Calculate_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The calculate reply puts roleWarShipId at field 2, one number higher than the request's
    /// field 1, with the same rule of leaving out -1. newLevel and needMoney are dropped at 0. A
    /// failure reply with errorCode 3, id -1 and both amounts 0 therefore encodes as just 0x08
    /// 0x03.
    /// </summary>
    private static void WriteEquipment_Reinforce_Calculate_Res(rennotia.Equipment_Reinforce_Calculate_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Equipment_Reinforce_Calculate_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Calculate_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        long roleWarShipId = value.roleWarShipId;
        if(roleWarShipId != -1L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleWarShipId, writer);
        }
        int newLevel = value.newLevel;
        if(newLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newLevel, writer);
        }
        // needMoney is a long. A value of 0 is dropped, and 100,000, which needs 17 bits, takes
        // three varint bytes after header 0x20.
        long needMoney = value.needMoney;
        if(needMoney != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(needMoney, writer);
        }
    }

    /// <summary>
    /// Four known fields plus the skip default. Field numbers belong to each message separately:
    /// field 2 here is roleWarShipId even though the request carries that member under 1. The
    /// request and reply layouts cannot be read with each other's method.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Calculate_Res ReadEquipment_Reinforce_Calculate_Res(rennotia.Equipment_Reinforce_Calculate_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Calculate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Calculate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // A long member read with ReadInt64. Its counterpart in the writer is the one
                // field of this reply whose dropped value is -1 rather than 0.
                value.roleWarShipId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Calculate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newLevel = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Calculate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.needMoney = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Calculate_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Equipment_Reinforce_Calculate_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same layout and rules as WriteEquipment_Reinforc_Calculate_Req. A request for ship 42 with
    /// packType 1, serial 7 and isComposite false encodes as 0x08 0x2A 0x10 0x01 0x18 0x07. Setting
    /// isComposite adds 0x20 0x01 at the end.
    /// </summary>
    private static void WriteEquipment_Reinforce_Req(rennotia.Equipment_Reinforce_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Equipment_Reinforce_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Req), value.GetType());
        long roleWarShipId = value.roleWarShipId;
        if(roleWarShipId != -1L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleWarShipId, writer);
        }
        int packType = value.packType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(packType, writer);
        int serialNumber = value.serialNumber;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(serialNumber, writer);
        bool isComposite = value.isComposite;
        if(isComposite) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isComposite, writer);
        }
    }

    /// <summary>
    /// Parses the reinforce request field by field. Each header is dispatched by number alone, and
    /// every case ends in break and sets exactly one member. A sender that emits field 3 before
    /// field 2 therefore gives the same result.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Req ReadEquipment_Reinforce_Req(rennotia.Equipment_Reinforce_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleWarShipId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.packType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.serialNumber = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isComposite = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Equipment_Reinforce_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The reinforce reply keeps the cooling reply's members but moves them up one number to make
    /// room for roleWarShipId at 2. Here coolingEndTime is field 3 and isBang field 4, against 2
    /// and 3 in WriteEquipment_Get_Cooling_Res. Each reply must be read with its own Read, since
    /// only numbers are matched on the wire.
    /// </summary>
    private static void WriteEquipment_Reinforce_Res(rennotia.Equipment_Reinforce_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Equipment_Reinforce_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        long roleWarShipId = value.roleWarShipId;
        if(roleWarShipId != -1L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleWarShipId, writer);
        }
        long coolingEndTime = value.coolingEndTime;
        if(coolingEndTime != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(coolingEndTime, writer);
        }
        bool isBang = value.isBang;
        if(isBang) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isBang, writer);
        }
    }

    /// <summary>
    /// Sends fields 1 to 4 to errorCode, roleWarShipId, coolingEndTime and isBang. If bytes from
    /// WriteEquipment_Get_Cooling_Res were read here, that reply's coolingEndTime would land in
    /// roleWarShipId and its isBang in coolingEndTime. That is why each layout has its own reader.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Res ReadEquipment_Reinforce_Res(rennotia.Equipment_Reinforce_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleWarShipId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.coolingEndTime = reader.ReadInt64();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // isBang is read from field 4 in this reply. The cooling reply's reader takes the
                // same member from field 3.
                value.isBang = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Equipment_Reinforce_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Equipment_Reinforce_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Both explore ids are required, so the shortest body is four bytes: 0x08 0x00 0x10 0x00 when
    /// start and end are 0. Ids of 128 and above take two body bytes. For example, 300 becomes 0xAC
    /// 0x02: the low seven bits 0x2C with the continuation bit set, then 2.
    /// </summary>
    private static void WriteExplore_Auto_Req(rennotia.Explore_Auto_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Auto_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Auto_Req), value.GetType());
        int startExploreId = value.startExploreId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(startExploreId, writer);
        int endExploreId = value.endExploreId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(endExploreId, writer);
    }

    /// <summary>
    /// The two ids are handled by independent cases. This method does not compare them or require
    /// both to appear, so any rule between startExploreId and endExploreId is left to the code that
    /// uses the result.
    /// </summary>
    private static rennotia.Explore_Auto_Req ReadExplore_Auto_Req(rennotia.Explore_Auto_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.startExploreId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.endExploreId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Auto_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Besides three scalars, the auto reply carries a list of Explore_Fall under field 4. Each
    /// element is framed separately: header 0x22 (field 4, length-delimited), a varint length, then
    /// whatever WriteExplore_Fall emits. A null list and an empty list both write nothing, so the
    /// wire does not tell them apart.
    /// </summary>
    private static void WriteExplore_Auto_Res(rennotia.Explore_Auto_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Auto_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Auto_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int currentExploreId = value.currentExploreId;
        if(currentExploreId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentExploreId, writer);
        }
        int farthestExploreId = value.farthestExploreId;
        if(farthestExploreId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(farthestExploreId, writer);
        }
        List<rennotia.Explore_Fall> exploreFall = value.exploreFall;
        if(exploreFall != null) {
            // Elements are written in list order and the reader appends them in the order it meets
            // them, so list order survives the round trip.
            foreach(rennotia.Explore_Fall item in exploreFall) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem opens a length-prefixed block and returns a token that EndSubItem
                // needs to close it. The length is known only after the nested write finishes,
                // which is why WriteExplore_Fall sits between the two calls. Each StartSubItem
                // must be matched by its EndSubItem before the next field header, or the framing
                // of the rest of the message breaks.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteExplore_Fall(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the auto reply. Fields 1 to 3 are plain varints; field 4 is a run of framed
    /// Explore_Fall elements consumed by the inner do loop.
    /// </summary>
    private static rennotia.Explore_Auto_Res ReadExplore_Auto_Res(rennotia.Explore_Auto_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentExploreId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.farthestExploreId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Explore_Fall> exploreFall = value.exploreFall;
                if(exploreFall == null)
                    exploreFall = new List<rennotia.Explore_Fall>();
                // The number of the header already read is saved so that TryReadFieldHeader can
                // check whether the next header repeats it. A run of consecutive field 4 elements
                // is handled in a single pass through this case.
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    // Each element is its own length-prefixed block. StartSubItem limits the
                    // reader to that length, and EndSubItem moves past it and restores the outer
                    // limit. ReadExplore_Fall is given null, so every element is a fresh object
                    // rather than a merge into an earlier one.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    exploreFall.Add(ReadExplore_Fall(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Auto_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Auto_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less request; only the exact-type check runs, so the body left behind is empty.
    /// </summary>
    private static void WriteExplore_Manual_Req(rennotia.Explore_Manual_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Manual_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Manual_Req), value.GetType());
    }

    /// <summary>
    /// Same shape as ReadEquipment_Get_Cooling_Req: there are no known fields, everything present
    /// is skipped, and the caller always gets an object back.
    /// </summary>
    private static rennotia.Explore_Manual_Req ReadExplore_Manual_Req(rennotia.Explore_Manual_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Explore_Manual_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Explore_Manual_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Carries a single optional Explore_Fall under field 6 instead of a list, framed as header
    /// 0x32, length and body. isBattle and isBattleWin are separate optional booleans. A step that
    /// ends in a won battle adds 0x10 0x01 0x18 0x01 after errorCode; a step with no battle adds
    /// neither.
    /// </summary>
    private static void WriteExplore_Manual_Res(rennotia.Explore_Manual_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Manual_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Manual_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool isBattle = value.isBattle;
        if(isBattle) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isBattle, writer);
        }
        bool isBattleWin = value.isBattleWin;
        if(isBattleWin) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isBattleWin, writer);
        }
        int currentExploreId = value.currentExploreId;
        if(currentExploreId != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentExploreId, writer);
        }
        int farthestExploreId = value.farthestExploreId;
        if(farthestExploreId != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(farthestExploreId, writer);
        }
        rennotia.Explore_Fall exploreFall = value.exploreFall;
        // A null exploreFall leaves field 6 out. A non-null one is always framed, so even if
        // WriteExplore_Fall emits no bytes the field still appears as 0x32 0x00. The reader can
        // therefore tell present-but-empty from absent.
        if(exploreFall != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(exploreFall, writer);
            WriteExplore_Fall(exploreFall, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads the manual reply. Unlike the auto reply's field 4, field 6 here is read as one framed
    /// message, not as a run.
    /// </summary>
    private static rennotia.Explore_Manual_Res ReadExplore_Manual_Res(rennotia.Explore_Manual_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Manual_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Manual_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isBattle = reader.ReadBoolean();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Explore_Manual_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isBattleWin = reader.ReadBoolean();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Explore_Manual_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentExploreId = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Explore_Manual_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.farthestExploreId = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Explore_Manual_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // The current value.exploreFall, null the first time, is passed to
                // ReadExplore_Fall as the instance to read into. A second field 6 in the same body
                // is therefore handed the object the first one produced.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.Explore_Fall exploreFall = ReadExplore_Fall(value.exploreFall, reader);
                ProtoReader.EndSubItem(token, reader);
                // Because only a non-null result is stored, an earlier exploreFall is never
                // overwritten with null.
                if(exploreFall != null)
                    value.exploreFall = exploreFall;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Manual_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Manual_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The single boolean is required: false is still sent, as 0x08 0x00, unlike the optional
    /// booleans elsewhere in this class that disappear when false. A reader of a body produced here
    /// always finds field 1.
    /// </summary>
    private static void WriteExplore_Refresh_Cost_Req(rennotia.Explore_Refresh_Cost_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Cost_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Cost_Req), value.GetType());
        bool isConsumeIngot = value.isConsumeIngot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isConsumeIngot, writer);
    }

    /// <summary>
    /// Reads isConsumeIngot from field 1, which the writer always sends as the varint 0 or 1.
    /// </summary>
    private static rennotia.Explore_Refresh_Cost_Req ReadExplore_Refresh_Cost_Req(rennotia.Explore_Refresh_Cost_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Cost_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isConsumeIngot = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Cost_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Refresh_Cost_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// refreshNum and skipCost are dropped at 0. A reply with errorCode 0, refreshNum 2 and
    /// skipCost 0 is the four bytes 0x08 0x00 0x10 0x02.
    /// </summary>
    private static void WriteExplore_Refresh_Cost_Res(rennotia.Explore_Refresh_Cost_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Cost_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Cost_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int refreshNum = value.refreshNum;
        if(refreshNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(refreshNum, writer);
        }
        int skipCost = value.skipCost;
        if(skipCost != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skipCost, writer);
        }
    }

    /// <summary>
    /// Three varint fields. When skipCost is absent, the member keeps its starting value, so after
    /// reading, an omitted skipCost and a sent 0 look the same.
    /// </summary>
    private static rennotia.Explore_Refresh_Cost_Res ReadExplore_Refresh_Cost_Res(rennotia.Explore_Refresh_Cost_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.skipCost = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Refresh_Cost_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less request; the runtime-type check is the whole job.
    /// </summary>
    private static void WriteExplore_Refresh_Req(rennotia.Explore_Refresh_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Req), value.GetType());
    }

    /// <summary>
    /// Skips whatever fields arrive and returns the passed-in or new instance unchanged otherwise.
    /// </summary>
    private static rennotia.Explore_Refresh_Req ReadExplore_Refresh_Req(rennotia.Explore_Refresh_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Explore_Refresh_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Explore_Refresh_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes errorCode, five ints that are dropped at 0, and an optional Explore_Fall at field 7
    /// framed with header 0x3A. Fields go out in order 1 to 7, so when present, the framed message
    /// is always the last bytes of the body.
    /// </summary>
    private static void WriteExplore_Refresh_Res(rennotia.Explore_Refresh_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Refresh_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int currentExploreId = value.currentExploreId;
        if(currentExploreId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentExploreId, writer);
        }
        int farthestExploreId = value.farthestExploreId;
        if(farthestExploreId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(farthestExploreId, writer);
        }
        int buyCommand = value.buyCommand;
        if(buyCommand != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyCommand, writer);
        }
        int buyInspire = value.buyInspire;
        if(buyInspire != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyInspire, writer);
        }
        int refreshNum = value.refreshNum;
        if(refreshNum != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(refreshNum, writer);
        }
        rennotia.Explore_Fall exploreFall = value.exploreFall;
        if(exploreFall != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(exploreFall, writer);
            WriteExplore_Fall(exploreFall, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads the refresh reply. Fields 2 to 6 are 32-bit varints. Field 7 is the framed
    /// Explore_Fall, read into the existing exploreFall when there is one.
    /// </summary>
    private static rennotia.Explore_Refresh_Res ReadExplore_Refresh_Res(rennotia.Explore_Refresh_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentExploreId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.farthestExploreId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyCommand = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyInspire = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshNum = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.Explore_Fall exploreFall = ReadExplore_Fall(value.exploreFall, reader);
                ProtoReader.EndSubItem(token, reader);
                if(exploreFall != null)
                    value.exploreFall = exploreFall;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less request; writes no fields, only the runtime-type check.
    /// </summary>
    private static void WriteExplore_Skip_Cost_Req(rennotia.Explore_Skip_Cost_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Skip_Cost_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Cost_Req), value.GetType());
    }

    /// <summary>
    /// Skips every field and always returns an instance.
    /// </summary>
    private static rennotia.Explore_Skip_Cost_Req ReadExplore_Skip_Cost_Req(rennotia.Explore_Skip_Cost_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Explore_Skip_Cost_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Explore_Skip_Cost_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Shares skipCost at field 3 with the refresh-cost reply, but field 2 here is currentExploreId
    /// where that reply has refreshNum. Bytes from one layout read by the other method would put
    /// the value in the wrong member.
    /// </summary>
    private static void WriteExplore_Skip_Cost_Res(rennotia.Explore_Skip_Cost_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Skip_Cost_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Cost_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int currentExploreId = value.currentExploreId;
        if(currentExploreId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentExploreId, writer);
        }
        int skipCost = value.skipCost;
        if(skipCost != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skipCost, writer);
        }
    }

    /// <summary>
    /// Reads the three varint fields of the skip-cost reply; anything else is skipped.
    /// </summary>
    private static rennotia.Explore_Skip_Cost_Res ReadExplore_Skip_Cost_Res(rennotia.Explore_Skip_Cost_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentExploreId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.skipCost = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Cost_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Skip_Cost_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less request; the type check is all it does.
    /// </summary>
    private static void WriteExplore_Skip_Req(rennotia.Explore_Skip_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Skip_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Req), value.GetType());
    }

    /// <summary>
    /// Every field present is unknown to this request and skipped.
    /// </summary>
    private static rennotia.Explore_Skip_Req ReadExplore_Skip_Req(rennotia.Explore_Skip_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Explore_Skip_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Explore_Skip_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Explore_Fall sits at field 4 in this reply, header 0x22, whereas the manual reply uses 6 and
    /// the refresh and start replies use 7. errorCode and the two explore ids sit at 1 to 3, as in
    /// the other explore replies.
    /// </summary>
    private static void WriteExplore_Skip_Res(rennotia.Explore_Skip_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Skip_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int currentExploreId = value.currentExploreId;
        if(currentExploreId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentExploreId, writer);
        }
        int farthestExploreId = value.farthestExploreId;
        if(farthestExploreId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(farthestExploreId, writer);
        }
        rennotia.Explore_Fall exploreFall = value.exploreFall;
        if(exploreFall != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(exploreFall, writer);
            WriteExplore_Fall(exploreFall, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads the skip reply. Field 4 goes through the merge-into-existing path used for single
    /// nested messages; fields 1 to 3 are varints.
    /// </summary>
    private static rennotia.Explore_Skip_Res ReadExplore_Skip_Res(rennotia.Explore_Skip_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentExploreId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.farthestExploreId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.Explore_Fall exploreFall = ReadExplore_Fall(value.exploreFall, reader);
                ProtoReader.EndSubItem(token, reader);
                if(exploreFall != null)
                    value.exploreFall = exploreFall;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Skip_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Skip_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less request; only the type check runs.
    /// </summary>
    private static void WriteExplore_Start_Req(rennotia.Explore_Start_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Start_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Start_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields of a field-less request.
    /// </summary>
    private static rennotia.Explore_Start_Req ReadExplore_Start_Req(rennotia.Explore_Start_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Explore_Start_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Explore_Start_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes seven fields in order. refreshCount is field 4 here, while the refresh reply calls
    /// its counter refreshNum and puts it at 6. buyCommand and buyInspire sit at 5 and 6 here but
    /// at 4 and 5 there. An all-default reply with no exploreFall is 0x08 0x00.
    /// </summary>
    private static void WriteExplore_Start_Res(rennotia.Explore_Start_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Explore_Start_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Start_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int currentExploreId = value.currentExploreId;
        if(currentExploreId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(currentExploreId, writer);
        }
        int farthestExploreId = value.farthestExploreId;
        if(farthestExploreId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(farthestExploreId, writer);
        }
        int refreshCount = value.refreshCount;
        if(refreshCount != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(refreshCount, writer);
        }
        int buyCommand = value.buyCommand;
        if(buyCommand != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyCommand, writer);
        }
        int buyInspire = value.buyInspire;
        if(buyInspire != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyInspire, writer);
        }
        rennotia.Explore_Fall exploreFall = value.exploreFall;
        if(exploreFall != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(exploreFall, writer);
            WriteExplore_Fall(exploreFall, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads the start reply, seven known cases. Only field 7 is a nested message; the rest are
    /// 32-bit varints.
    /// </summary>
    private static rennotia.Explore_Start_Res ReadExplore_Start_Res(rennotia.Explore_Start_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentExploreId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.farthestExploreId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.refreshCount = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyCommand = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyInspire = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.Explore_Fall exploreFall = ReadExplore_Fall(value.exploreFall, reader);
                ProtoReader.EndSubItem(token, reader);
                if(exploreFall != null)
                    value.exploreFall = exploreFall;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Explore_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Explore_Start_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less message; only the type check runs, so its body is empty.
    /// </summary>
    private static void WriteGift_Have_New_Res(rennotia.Gift_Have_New_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Gift_Have_New_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Have_New_Res), value.GetType());
    }

    /// <summary>
    /// Skips any fields; the returned instance carries nothing read from the data.
    /// </summary>
    private static rennotia.Gift_Have_New_Res ReadGift_Have_New_Res(rennotia.Gift_Have_New_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Gift_Have_New_Res();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Gift_Have_New_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less request; only the exact-type check.
    /// </summary>
    private static void WriteGift_Is_Has_Req(rennotia.Gift_Is_Has_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Gift_Is_Has_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Is_Has_Req), value.GetType());
    }

    /// <summary>
    /// Skips all fields; always returns an instance.
    /// </summary>
    private static rennotia.Gift_Is_Has_Req ReadGift_Is_Has_Req(rennotia.Gift_Is_Has_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Gift_Is_Has_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Gift_Is_Has_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Every numeric and boolean member of a catalog entry is required, so the ten scalar fields
    /// always cost at least 20 bytes: one header byte and at least one body byte each. The two
    /// strings are written whenever non-null, even when empty. An empty giftName still produces
    /// 0x32 0x00, unlike the messages here that also drop empty strings.
    /// </summary>
    private static void WriteGift_Catalog(rennotia.Gift_Is_Has_Res.Gift_Catalog value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Gift_Is_Has_Res.Gift_Catalog))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Is_Has_Res.Gift_Catalog), value.GetType());
        int giftId = value.giftId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(giftId, writer);
        int giftType = value.giftType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(giftType, writer);
        int giftSubtype = value.giftSubtype;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(giftSubtype, writer);
        long startTime = value.startTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(startTime, writer);
        long endTime = value.endTime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(endTime, writer);
        string giftName = value.giftName;
        // A string body is its UTF-8 bytes after a varint length. A name of five ASCII characters
        // takes 1 + 1 + 5 = 7 bytes including the header.
        if(giftName != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(giftName, writer);
        }
        string giftExplain = value.giftExplain;
        if(giftExplain != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(giftExplain, writer);
        }
        int currentValue = value.currentValue;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(currentValue, writer);
        int thresholdValue = value.thresholdValue;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(thresholdValue, writer);
        int giftReceiveNum = value.giftReceiveNum;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(giftReceiveNum, writer);
        // isCanRepeated and isHasReceived are sent as 0 or 1 every time, so a body from this
        // method always contains fields 11 and 12.
        bool isCanRepeated = value.isCanRepeated;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isCanRepeated, writer);
        bool isHasReceived = value.isHasReceived;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isHasReceived, writer);
    }

    /// <summary>
    /// Twelve cases, one per field the writer emits, plus the skip default. An empty string arrives
    /// as a zero-length body and is stored as "", because only a null result from ReadString is
    /// ignored.
    /// </summary>
    private static rennotia.Gift_Is_Has_Res.Gift_Catalog ReadGift_Catalog(rennotia.Gift_Is_Has_Res.Gift_Catalog value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.giftId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.giftType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.giftSubtype = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.startTime = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.endTime = reader.ReadInt64();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                // ReadString decodes the length-prefixed UTF-8 body. The null check leaves an
                // existing giftName in place whenever no string is produced.
                string giftName = reader.ReadString();
                if(giftName != null)
                    value.giftName = giftName;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                string giftExplain = reader.ReadString();
                if(giftExplain != null)
                    value.giftExplain = giftExplain;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.currentValue = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.thresholdValue = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.giftReceiveNum = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isCanRepeated = reader.ReadBoolean();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isHasReceived = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Gift_Is_Has_Res.Gift_Catalog();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required. giftCatalog is written element by element under field 2, each element
    /// framed by header 0x12 and its length and filled by WriteGift_Catalog. Since every catalog
    /// element has at least 20 bytes of required scalars, each element takes at least 22 bytes
    /// here.
    /// </summary>
    private static void WriteGift_Is_Has_Res(rennotia.Gift_Is_Has_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Gift_Is_Has_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Is_Has_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Gift_Is_Has_Res.Gift_Catalog> giftCatalog = value.giftCatalog;
        if(giftCatalog != null) {
            foreach(rennotia.Gift_Is_Has_Res.Gift_Catalog item in giftCatalog) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteGift_Catalog(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the catalog reply. The entries under field 2 are read in runs, each entry from its own
    /// length-prefixed block.
    /// </summary>
    private static rennotia.Gift_Is_Has_Res ReadGift_Is_Has_Res(rennotia.Gift_Is_Has_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Gift_Is_Has_Res.Gift_Catalog> giftCatalog = value.giftCatalog;
                if(giftCatalog == null)
                    giftCatalog = new List<rennotia.Gift_Is_Has_Res.Gift_Catalog>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // ReadGift_Catalog is given null, so each entry is a new object; even a
                    // zero-length element yields an entry, created after that method's loop.
                    giftCatalog.Add(ReadGift_Catalog(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.Gift_Is_Has_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Gift_Is_Has_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// giftId is required and always written. activationCode is optional and is dropped when null
    /// or empty, so an empty code and no code look the same on the wire, and the reader then keeps
    /// the instance's starting value.
    /// </summary>
    private static void WriteGift_Receive_Req(rennotia.Gift_Receive_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Gift_Receive_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Receive_Req), value.GetType());
        int giftId = value.giftId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(giftId, writer);
        string activationCode = value.activationCode;
        // The test compares against the literal empty string, so a code made of spaces is still
        // written.
        if(activationCode != null && activationCode != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(activationCode, writer);
        }
    }

    /// <summary>
    /// Reads giftId from field 1 and the activation code from field 2. The code is assigned only
    /// when ReadString returns non-null.
    /// </summary>
    private static rennotia.Gift_Receive_Req ReadGift_Receive_Req(rennotia.Gift_Receive_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Gift_Receive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                value.giftId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Gift_Receive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                string activationCode = reader.ReadString();
                if(activationCode != null)
                    value.activationCode = activationCode;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Gift_Receive_Req();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Gift_Receive_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// In this reply giftId is optional and dropped at 0, though the request always sends it.
    /// giftExplain is dropped when null or empty, unlike Gift_Catalog's giftExplain, which is
    /// written even when empty.
    /// </summary>
    private static void WriteGift_Receive_Res(rennotia.Gift_Receive_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Gift_Receive_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Receive_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int giftId = value.giftId;
        if(giftId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(giftId, writer);
        }
        string giftExplain = value.giftExplain;
        if(giftExplain != null && giftExplain != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(giftExplain, writer);
        }
    }

    /// <summary>
    /// Reads the receive reply, three fields.
    /// </summary>
    private static rennotia.Gift_Receive_Res ReadGift_Receive_Res(rennotia.Gift_Receive_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Gift_Receive_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Gift_Receive_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.giftId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Gift_Receive_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string giftExplain = reader.ReadString();
                if(giftExplain != null)
                    value.giftExplain = giftExplain;
                break;
            default:
                if(value == null) {
                    value = new rennotia.Gift_Receive_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Gift_Receive_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field-less request; writes nothing beyond the type check.
    /// </summary>
    private static void WriteGirl_Info_Req(rennotia.Girl_Info_Req value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Girl_Info_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Girl_Info_Req), value.GetType());
    }

    /// <summary>
    /// Skips whatever fields arrive.
    /// </summary>
    private static rennotia.Girl_Info_Req ReadGirl_Info_Req(rennotia.Girl_Info_Req value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(value == null) {
                value = new rennotia.Girl_Info_Req();
                ProtoReader.NoteObject(value, reader);
            }

            reader.SkipField();
        }

        if(value == null) {
            value = new rennotia.Girl_Info_Req();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required. Each Role_Girl is framed under field 2 and written by WriteRole_Girl,
    /// in list order.
    /// </summary>
    private static void WriteGirl_Info_Res(rennotia.Girl_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Girl_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Girl_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.Role_Girl> roleGirl = value.roleGirl;
        if(roleGirl != null) {
            foreach(rennotia.Role_Girl item in roleGirl) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteRole_Girl(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the girl-info reply. The field 2 run is read element by element through ReadRole_Girl,
    /// each with null, so no element is merged into another.
    /// </summary>
    private static rennotia.Girl_Info_Res ReadGirl_Info_Res(rennotia.Girl_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Girl_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Girl_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Role_Girl> roleGirl = value.roleGirl;
                if(roleGirl == null)
                    roleGirl = new List<rennotia.Role_Girl>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    roleGirl.Add(ReadRole_Girl(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.Girl_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Girl_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; roleName is written under field 2 only when it is neither null nor
    /// empty.
    /// </summary>
    private static void WriteGS2C_Accept_Apply_Res(rennotia.GS2C_Accept_Apply_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Accept_Apply_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Accept_Apply_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        string roleName = value.roleName;
        if(roleName != null && roleName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(roleName, writer);
        }
    }

    /// <summary>
    /// Reads errorCode and roleName; roleName is kept only when ReadString returns a string.
    /// </summary>
    private static rennotia.GS2C_Accept_Apply_Res ReadGS2C_Accept_Apply_Res(rennotia.GS2C_Accept_Apply_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Accept_Apply_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Accept_Apply_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string roleName = reader.ReadString();
                if(roleName != null)
                    value.roleName = roleName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Accept_Apply_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Accept_Apply_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field numbers jump from 2 to 10. leftCount and maxCount use 1 and 2, totalMaxCount and
    /// totalUseCount use 10 and 11, and 3 to 9 are unused by this message, so a reader meeting them
    /// skips them. All four members are dropped at 0, so an all-zero count has an empty body.
    /// </summary>
    private static void WriteActivity_Count(rennotia.GS2C_Activity_Info_Res.Activity_Count value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Activity_Info_Res.Activity_Count))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Info_Res.Activity_Count), value.GetType());
        int leftCount = value.leftCount;
        if(leftCount != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(leftCount, writer);
        }
        int maxCount = value.maxCount;
        if(maxCount != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxCount, writer);
        }
        int totalMaxCount = value.totalMaxCount;
        if(totalMaxCount != 0) {
            // Field 10 with varint wire type gives the header byte 0x50 and field 11 gives 0x58.
            // Both still fit in one byte, as do all field numbers up to 15.
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalMaxCount, writer);
        }
        int totalUseCount = value.totalUseCount;
        if(totalUseCount != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalUseCount, writer);
        }
    }

    /// <summary>
    /// Dispatches 1, 2, 10 and 11; numbers 3 to 9, if a sender ever used them, would go to the skip
    /// default.
    /// </summary>
    private static rennotia.GS2C_Activity_Info_Res.Activity_Count ReadActivity_Count(rennotia.GS2C_Activity_Info_Res.Activity_Count value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Count();
                    ProtoReader.NoteObject(value, reader);
                }

                value.leftCount = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Count();
                    ProtoReader.NoteObject(value, reader);
                }

                value.maxCount = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Count();
                    ProtoReader.NoteObject(value, reader);
                }

                value.totalMaxCount = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Count();
                    ProtoReader.NoteObject(value, reader);
                }

                value.totalUseCount = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Count();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Activity_Info_Res.Activity_Count();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// goodRegId is written only when non-empty; canReceive only when true; the two card times only
    /// when non-zero. A month card with no id, not claimable and no times encodes as an empty body.
    /// </summary>
    private static void WriteActivity_Pay_Month(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month), value.GetType());
        string goodRegId = value.goodRegId;
        if(goodRegId != null && goodRegId != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(goodRegId, writer);
        }
        bool canReceive = value.canReceive;
        if(canReceive) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(canReceive, writer);
        }
        long cardStartTime = value.cardStartTime;
        if(cardStartTime != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(cardStartTime, writer);
        }
        long cardEndTime = value.cardEndTime;
        if(cardEndTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(cardEndTime, writer);
        }
    }

    /// <summary>
    /// Reads the four fields of the monthly-payment part. Card times are 64-bit varints, so their
    /// full range survives.
    /// </summary>
    private static rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month ReadActivity_Pay_Month(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
                    ProtoReader.NoteObject(value, reader);
                }

                string goodRegId = reader.ReadString();
                if(goodRegId != null)
                    value.goodRegId = goodRegId;
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
                    ProtoReader.NoteObject(value, reader);
                }

                value.canReceive = reader.ReadBoolean();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
                    ProtoReader.NoteObject(value, reader);
                }

                value.cardStartTime = reader.ReadInt64();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
                    ProtoReader.NoteObject(value, reader);
                }

                value.cardEndTime = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Reads errorCode, freeAddNum and consumeMoney from fields 1 to 3, each as a 32-bit varint.
    /// Unknown numbers are skipped, and the instance is created before the first field is stored.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Current_Life_Use_Res ReadGS2C_Add_Role_Current_Life_Use_Res(rennotia.GS2C_Add_Role_Current_Life_Use_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.freeAddNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.consumeMoney = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Both members are required. AddRoleOil is written even when 0, so every body from this method
    /// is at least 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void WriteGS2C_Add_Role_Oil_Res(rennotia.GS2C_Add_Role_Oil_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Add_Role_Oil_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Oil_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int addRoleOil = value.AddRoleOil;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(addRoleOil, writer);
    }

    /// <summary>
    /// Reads errorCode and AddRoleOil. Since the writer always sends both, a missing field means
    /// the data came from somewhere else.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Oil_Res ReadGS2C_Add_Role_Oil_Res(rennotia.GS2C_Add_Role_Oil_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Oil_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Oil_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.AddRoleOil = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Oil_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Add_Role_Oil_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same shape as the oil reply: errorCode and addRoleStrength are both required, so both appear
    /// even at 0.
    /// </summary>
    private static void WriteGS2C_Add_Role_Strength_Res(rennotia.GS2C_Add_Role_Strength_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Add_Role_Strength_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Strength_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int addRoleStrength = value.addRoleStrength;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(addRoleStrength, writer);
    }

    /// <summary>
    /// Reads the two strength-reply fields; anything else is skipped.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Strength_Res ReadGS2C_Add_Role_Strength_Res(rennotia.GS2C_Add_Role_Strength_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Strength_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Strength_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addRoleStrength = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Add_Role_Strength_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Add_Role_Strength_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// girlId is required. taskIdLst is written unpacked, one 0x10 header per id: after the girlId
    /// field, the list [3, 7] becomes 0x10 0x03 0x10 0x07. A null or empty list adds no bytes.
    /// </summary>
    private static void WriteGirlId_And_TaskLst(rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst), value.GetType());
        int girlId = value.girlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(girlId, writer);
        List<int> taskIdLst = value.taskIdLst;
        if(taskIdLst != null) {
            foreach(int item in taskIdLst) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
    }

    /// <summary>
    /// Reads one girl's id and task ids. The task ids may arrive in either encoding protobuf allows
    /// for repeated integers.
    /// </summary>
    private static rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst ReadGirlId_And_TaskLst(rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst();
                    ProtoReader.NoteObject(value, reader);
                }

                List<int> taskIdLst = value.taskIdLst;
                if(taskIdLst == null)
                    taskIdLst = new List<int>();
                // When the wire type is String, the ids come packed into one length-prefixed
                // block; otherwise each id has its own header. The writer above always uses the
                // second form, but packed data is understood as well.
                if(reader.WireType != WireType.String) {
                    // In the unpacked form, the outer loop has already read the first id's header,
                    // so the do loop reads that body first and then keeps taking ids while the
                    // next header is also field 2.
                    int repeatedFieldNumber = reader.FieldNumber;
                    do {
                        taskIdLst.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                } else {
                    // In the packed form, the block's length bounds the loop. HasSubValue reports
                    // whether another varint remains before the block ends, so [3, 7] packed as
                    // 0x12 0x02 0x03 0x07 gives two iterations.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        taskIdLst.Add(reader.ReadInt32());
                    }
                    // Closes the packed block and restores the limit of the enclosing message, so
                    // the outer loop continues after it.
                    ProtoReader.EndSubItem(token, reader);
                }
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode, then one framed GirlId_And_TaskLst per list element under field 2 (header 0x12),
    /// each filled by WriteGirlId_And_TaskLst.
    /// </summary>
    private static void WriteGS2C_All_Girl_Task_Res(rennotia.GS2C_All_Girl_Task_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_All_Girl_Task_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_All_Girl_Task_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst> girlIdAndTaskLst = value.girlId_And_TaskLst;
        if(girlIdAndTaskLst != null) {
            foreach(rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst item in girlIdAndTaskLst) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteGirlId_And_TaskLst(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the all-girl-task reply. Each field 2 element is its own block, and its task-id list
    /// may be packed or unpacked inside.
    /// </summary>
    private static rennotia.GS2C_All_Girl_Task_Res ReadGS2C_All_Girl_Task_Res(rennotia.GS2C_All_Girl_Task_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_All_Girl_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_All_Girl_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst> girlIdAndTaskLst = value.girlId_And_TaskLst;
                if(girlIdAndTaskLst == null)
                    girlIdAndTaskLst = new List<rennotia.GS2C_All_Girl_Task_Res.GirlId_And_TaskLst>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    girlIdAndTaskLst.Add(ReadGirlId_And_TaskLst(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_All_Girl_Task_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_All_Girl_Task_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Both members are required. isInteract false is still written as 0x10 0x00, so a body from
    /// this method always holds exactly fields 1 and 2.
    /// </summary>
    private static void WriteInteract_Info(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info), value.GetType());
        int apartmentId = value.ApartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
        bool isInteract = value.isInteract;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(isInteract, writer);
    }

    /// <summary>
    /// Reads ApartmentId and isInteract; unknown fields are skipped.
    /// </summary>
    private static rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info ReadInteract_Info(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ApartmentId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isInteract = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode, then each Interact_Info framed under field 2 in list order.
    /// </summary>
    private static void WriteGS2C_Apartment_Interact_Info_Res(rennotia.GS2C_Apartment_Interact_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Apartment_Interact_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Interact_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info> info = value.info;
        if(info != null) {
            foreach(rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info item in info) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteInteract_Info(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the apartment interaction reply. Field 2 elements are read in runs, each into a fresh
    /// Interact_Info.
    /// </summary>
    private static rennotia.GS2C_Apartment_Interact_Info_Res ReadGS2C_Apartment_Interact_Info_Res(rennotia.GS2C_Apartment_Interact_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Interact_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Interact_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info> info = value.info;
                if(info == null)
                    info = new List<rennotia.GS2C_Apartment_Interact_Info_Res.Interact_Info>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    info.Add(ReadInteract_Info(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Interact_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Apartment_Interact_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Only errorCode is required. The five ints and isLoad are left out at 0 or false, so a reply
    /// with all of them at default is just 0x08 followed by the errorCode varint.
    /// </summary>
    private static void WriteGS2C_Apartment_Rest_Res(rennotia.GS2C_Apartment_Rest_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Apartment_Rest_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Rest_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int restType = value.restType;
        if(restType != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(restType, writer);
        }
        int useTime = value.useTime;
        if(useTime != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(useTime, writer);
        }
        int noUseTime = value.noUseTime;
        if(noUseTime != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(noUseTime, writer);
        }
        int restPoint = value.restPoint;
        if(restPoint != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(restPoint, writer);
        }
        int lastUseTime = value.LastUseTime;
        if(lastUseTime != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lastUseTime, writer);
        }
        bool isLoad = value.isLoad;
        if(isLoad) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isLoad, writer);
        }
    }

    /// <summary>
    /// Reads seven fields. LastUseTime, field 6, is an int member read with ReadInt32, like the
    /// other counters.
    /// </summary>
    private static rennotia.GS2C_Apartment_Rest_Res ReadGS2C_Apartment_Rest_Res(rennotia.GS2C_Apartment_Rest_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.restType = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.useTime = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.noUseTime = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.restPoint = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.LastUseTime = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isLoad = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Apartment_Rest_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Field numbers differ from the rest reply's. noUseTime is 2 here but 4 there, LastUseTime is
    /// 4 here but 6 there, and only restPoint keeps 5 in both. Each layout therefore needs its own
    /// reader.
    /// </summary>
    private static void WriteGS2C_Apartment_Rest_Start_Res(rennotia.GS2C_Apartment_Rest_Start_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Apartment_Rest_Start_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Rest_Start_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int noUseTime = value.noUseTime;
        if(noUseTime != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(noUseTime, writer);
        }
        int apartmentId = value.apartmentId;
        if(apartmentId != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(apartmentId, writer);
        }
        int lastUseTime = value.LastUseTime;
        if(lastUseTime != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lastUseTime, writer);
        }
        int restPoint = value.restPoint;
        if(restPoint != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(restPoint, writer);
        }
    }

    /// <summary>
    /// Reads the rest-start reply's five fields by this message's own numbering.
    /// </summary>
    private static rennotia.GS2C_Apartment_Rest_Start_Res ReadGS2C_Apartment_Rest_Start_Res(rennotia.GS2C_Apartment_Rest_Start_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.noUseTime = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.apartmentId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.LastUseTime = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.restPoint = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Start_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Apartment_Rest_Start_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; useRestTime and rewardNum are dropped at 0.
    /// </summary>
    private static void WriteGS2C_Apartment_Rest_Stop_Res(rennotia.GS2C_Apartment_Rest_Stop_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Apartment_Rest_Stop_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Apartment_Rest_Stop_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int useRestTime = value.useRestTime;
        if(useRestTime != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(useRestTime, writer);
        }
        int rewardNum = value.rewardNum;
        if(rewardNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardNum, writer);
        }
    }

    /// <summary>
    /// Reads the three fields of the rest-stop reply.
    /// </summary>
    private static rennotia.GS2C_Apartment_Rest_Stop_Res ReadGS2C_Apartment_Rest_Stop_Res(rennotia.GS2C_Apartment_Rest_Stop_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Stop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Stop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.useRestTime = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Stop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Apartment_Rest_Stop_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Apartment_Rest_Stop_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; Arena_Battle_Num and Cost_Feat are dropped at 0. A purchase with 5
    /// battles at cost 20 encodes as 0x08 0x00 0x10 0x05 0x18 0x14.
    /// </summary>
    private static void WriteGS2C_Arena_Add_Battle_Num_Res(rennotia.GS2C_Arena_Add_Battle_Num_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int arenaBattleNum = value.Arena_Battle_Num;
        if(arenaBattleNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaBattleNum, writer);
        }
        int costFeat = value.Cost_Feat;
        if(costFeat != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(costFeat, writer);
        }
    }

    /// <summary>
    /// Reads the three battle-count fields; any other number is skipped.
    /// </summary>
    private static rennotia.GS2C_Arena_Add_Battle_Num_Res ReadGS2C_Arena_Add_Battle_Num_Res(rennotia.GS2C_Arena_Add_Battle_Num_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Arena_Battle_Num = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Cost_Feat = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Add_Battle_Num_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// battleLogID is the one required field. The admiral name is dropped when empty; isWinner when
    /// false; time, ranks, rankChange and deviceModel when 0. A log entry with id 9 and everything
    /// else at default is 0x08 0x09. A negative rankChange, when present, takes ten varint bytes.
    /// </summary>
    private static void WriteArena_Attacked_Log(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log), value.GetType());
        int battleLogID = value.battleLogID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battleLogID, writer);
        string admiralName = value.admiralName;
        if(admiralName != null && admiralName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(admiralName, writer);
        }
        bool isWinner = value.isWinner;
        if(isWinner) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isWinner, writer);
        }
        long battleTime = value.battleTime;
        if(battleTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(battleTime, writer);
        }
        int rankNumLast = value.rankNumLast;
        if(rankNumLast != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankNumLast, writer);
        }
        int rankNumNow = value.rankNumNow;
        if(rankNumNow != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankNumNow, writer);
        }
        int rankChange = value.rankChange;
        if(rankChange != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankChange, writer);
        }
        int deviceModel = value.deviceModel;
        if(deviceModel != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(deviceModel, writer);
        }
    }

    /// <summary>
    /// Reads the eight attacked-log fields. battleTime is a 64-bit varint, and the rest are 32-bit,
    /// except the name string and the isWinner boolean.
    /// </summary>
    private static rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log ReadArena_Attacked_Log(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.battleLogID = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                string admiralName = reader.ReadString();
                if(admiralName != null)
                    value.admiralName = admiralName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isWinner = reader.ReadBoolean();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.battleTime = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankNumLast = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankNumNow = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankChange = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.deviceModel = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode, then each Arena_Attacked_Log framed under field 2. Because battleLogID is
    /// required, each element body has at least two bytes.
    /// </summary>
    private static void WriteGS2C_Arena_Attacked_Log_Res(rennotia.GS2C_Arena_Attacked_Log_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Attacked_Log_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Attacked_Log_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> arenaAttackedLog = value.arenaAttackedLog;
        if(arenaAttackedLog != null) {
            foreach(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log item in arenaAttackedLog) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteArena_Attacked_Log(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the attacked-log reply. Elements are read in runs under field 2, each with a fresh
    /// instance.
    /// </summary>
    private static rennotia.GS2C_Arena_Attacked_Log_Res ReadGS2C_Arena_Attacked_Log_Res(rennotia.GS2C_Arena_Attacked_Log_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> arenaAttackedLog = value.arenaAttackedLog;
                if(arenaAttackedLog == null)
                    arenaAttackedLog = new List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    arenaAttackedLog.Add(ReadArena_Attacked_Log(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Attacked_Log_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Attacked_Log_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// No field is required in a battle-log entry. An entry with every member at default (ids 0,
    /// names null or empty, isWinner false, time and ranks 0) produces a zero-length body. In the
    /// parent list it still appears as 0x12 0x00 and still counts as one element when read back.
    /// </summary>
    private static void WriteBattle_Log(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log), value.GetType());
        long attackRoleId = value.attackRoleId;
        if(attackRoleId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(attackRoleId, writer);
        }
        string attackName = value.attackName;
        if(attackName != null && attackName != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(attackName, writer);
        }
        long defenseRoleId = value.defenseRoleId;
        if(defenseRoleId != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(defenseRoleId, writer);
        }
        string defenseName = value.defenseName;
        if(defenseName != null && defenseName != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(defenseName, writer);
        }
        bool isWinner = value.isWinner;
        if(isWinner) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isWinner, writer);
        }
        long battleTime = value.battleTime;
        if(battleTime != 0L) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt64(battleTime, writer);
        }
        int rankNumLast = value.rankNumLast;
        if(rankNumLast != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankNumLast, writer);
        }
        int rankNumNow = value.rankNumNow;
        if(rankNumNow != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankNumNow, writer);
        }
    }

    /// <summary>
    /// Reads the eight battle-log fields. The attacker and defender ids are 64-bit; the two names
    /// are length-prefixed strings.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log ReadBattle_Log(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attackRoleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                string attackName = reader.ReadString();
                if(attackName != null)
                    value.attackName = attackName;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defenseRoleId = reader.ReadInt64();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                string defenseName = reader.ReadString();
                if(defenseName != null)
                    value.defenseName = defenseName;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isWinner = reader.ReadBoolean();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.battleTime = reader.ReadInt64();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankNumLast = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankNumNow = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode, then one framed Battle_Log per element under field 2. Empty elements are kept as
    /// 0x12 0x00, as described for WriteBattle_Log.
    /// </summary>
    private static void WriteGS2C_Arena_Battle_Log_Res(rennotia.GS2C_Arena_Battle_Log_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Battle_Log_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Log_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> battleLog = value.battleLog;
        if(battleLog != null) {
            foreach(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log item in battleLog) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteBattle_Log(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the battle-log reply. A zero-length element produces a default Battle_Log, because
    /// ReadBattle_Log creates the instance after its loop.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Log_Res ReadGS2C_Arena_Battle_Log_Res(rennotia.GS2C_Arena_Battle_Log_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> battleLog = value.battleLog;
                if(battleLog == null)
                    battleLog = new List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    battleLog.Add(ReadBattle_Log(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Log_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Battle_Log_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required. The playback itself is a single GS2C_BattleNew_Res framed under field
    /// 2 and written by WriteGS2C_BattleNew_Res, only when non-null.
    /// </summary>
    private static void WriteGS2C_Arena_Battle_Playback_Res(rennotia.GS2C_Arena_Battle_Playback_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Battle_Playback_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Playback_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        rennotia.GS2C_BattleNew_Res battleRes = value.battleRes;
        if(battleRes != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(battleRes, writer);
            WriteGS2C_BattleNew_Res(battleRes, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// Reads the playback reply. Field 2 is the framed battle record.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Playback_Res ReadGS2C_Arena_Battle_Playback_Res(rennotia.GS2C_Arena_Battle_Playback_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Playback_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Playback_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // The existing battleRes, null on first occurrence, is passed to
                // ReadGS2C_BattleNew_Res as the instance to read into. The result is stored only
                // when non-null.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.GS2C_BattleNew_Res battleRes = ReadGS2C_BattleNew_Res(value.battleRes, reader);
                ProtoReader.EndSubItem(token, reader);
                if(battleRes != null)
                    value.battleRes = battleRes;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Playback_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Battle_Playback_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All seven round members are optional and dropped at 0, so a round with every value 0 is an
    /// empty body, framed by the parent as 0x52 0x00.
    /// </summary>
    private static void WriteBattle_Round(rennotia.GS2C_Arena_Battle_Res.Battle_Round value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Battle_Res.Battle_Round))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Res.Battle_Round), value.GetType());
        int roundType = value.roundType;
        if(roundType != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roundType, writer);
        }
        int attackScore = value.attackScore;
        if(attackScore != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attackScore, writer);
        }
        int defenseScore = value.defenseScore;
        if(defenseScore != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defenseScore, writer);
        }
        int bodyPart1 = value.bodyPart1;
        if(bodyPart1 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bodyPart1, writer);
        }
        int bodyPart2 = value.bodyPart2;
        if(bodyPart2 != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bodyPart2, writer);
        }
        int attackNature = value.attackNature;
        if(attackNature != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attackNature, writer);
        }
        int defenseNature = value.defenseNature;
        if(defenseNature != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defenseNature, writer);
        }
    }

    /// <summary>
    /// Reads the seven varint fields of a round into their members.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Res.Battle_Round ReadBattle_Round(rennotia.GS2C_Arena_Battle_Res.Battle_Round value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roundType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attackScore = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defenseScore = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bodyPart1 = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bodyPart2 = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attackNature = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defenseNature = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Battle_Res.Battle_Round();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes fourteen fields in order. There are two unpacked int lists (attackCloth at 3,
    /// defenseCloth at 8), a long natureWinner at 9, and the framed rounds at 10. Only errorCode is
    /// required.
    /// </summary>
    private static void WriteGS2C_Arena_Battle_Res(rennotia.GS2C_Arena_Battle_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Battle_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int attackGirlId = value.attackGirlId;
        if(attackGirlId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attackGirlId, writer);
        }
        // Each cloth id gets its own 0x18 header: [101, 102] becomes 0x18 0x65 0x18 0x66. An empty
        // list adds nothing.
        List<int> attackCloth = value.attackCloth;
        if(attackCloth != null) {
            foreach(int item in attackCloth) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        long defenseRoleId = value.defenseRoleId;
        if(defenseRoleId != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(defenseRoleId, writer);
        }
        string defenseRoleName = value.defenseRoleName;
        if(defenseRoleName != null && defenseRoleName != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(defenseRoleName, writer);
        }
        int defenseGirlId = value.defenseGirlId;
        if(defenseGirlId != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defenseGirlId, writer);
        }
        string defenseGirlName = value.defenseGirlName;
        if(defenseGirlName != null && defenseGirlName != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(defenseGirlName, writer);
        }
        List<int> defenseCloth = value.defenseCloth;
        if(defenseCloth != null) {
            foreach(int item in defenseCloth) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        long natureWinner = value.natureWinner;
        if(natureWinner != 0L) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt64(natureWinner, writer);
        }
        // Each round goes under field 10 with header 0x52 (10 shifted left three bits, wire type
        // 2), then its length and the WriteBattle_Round bytes.
        List<rennotia.GS2C_Arena_Battle_Res.Battle_Round> rounds = value.rounds;
        if(rounds != null) {
            foreach(rennotia.GS2C_Arena_Battle_Res.Battle_Round item in rounds) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteBattle_Round(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        bool isWin = value.isWin;
        if(isWin) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isWin, writer);
        }
        int rankLast = value.rankLast;
        if(rankLast != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankLast, writer);
        }
        int rankNow = value.rankNow;
        if(rankNow != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankNow, writer);
        }
        int rewardContact = value.rewardContact;
        if(rewardContact != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardContact, writer);
        }
    }

    /// <summary>
    /// Reads the arena battle reply. Cases 3 and 8 accept packed or unpacked cloth ids, case 10
    /// reads framed rounds in runs, and the rest are single values.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Res ReadGS2C_Arena_Battle_Res(rennotia.GS2C_Arena_Battle_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attackGirlId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<int> attackCloth = value.attackCloth;
                if(attackCloth == null)
                    attackCloth = new List<int>();
                // Packed cloth ids arrive with wire type String in one block; unpacked ones arrive
                // with their own varint headers, the form the writer uses.
                if(reader.WireType != WireType.String) {
                    int repeatedFieldNumber = reader.FieldNumber;
                    do {
                        attackCloth.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                } else {
                    // attackClothToken, defenseClothToken and roundToken have distinct names
                    // because all sections of one switch share a single scope. A local declared
                    // directly in that scope cannot reuse a name declared in a nested block of
                    // another section.
                    SubItemToken attackClothToken = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        attackCloth.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(attackClothToken, reader);
                }
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defenseRoleId = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string defenseRoleName = reader.ReadString();
                if(defenseRoleName != null)
                    value.defenseRoleName = defenseRoleName;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defenseGirlId = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string defenseGirlName = reader.ReadString();
                if(defenseGirlName != null)
                    value.defenseGirlName = defenseGirlName;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<int> defenseCloth = value.defenseCloth;
                if(defenseCloth == null)
                    defenseCloth = new List<int>();
                if(reader.WireType != WireType.String) {
                    int repeatedFieldNumber = reader.FieldNumber;
                    do {
                        defenseCloth.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                } else {
                    SubItemToken defenseClothToken = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        defenseCloth.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(defenseClothToken, reader);
                }
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.natureWinner = reader.ReadInt64();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Arena_Battle_Res.Battle_Round> rounds = value.rounds;
                if(rounds == null)
                    rounds = new List<rennotia.GS2C_Arena_Battle_Res.Battle_Round>();
                // roundsFieldNumber is declared directly in the switch block. There, the name
                // repeatedFieldNumber would clash with the locals of that name inside the if
                // blocks of cases 3 and 8, which C# scoping rules do not allow. The different name
                // changes no behaviour.
                int roundsFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken roundToken = ProtoReader.StartSubItem(reader);
                    rounds.Add(ReadBattle_Round(null, reader));
                    ProtoReader.EndSubItem(roundToken, reader);
                } while(reader.TryReadFieldHeader(roundsFieldNumber));
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isWin = reader.ReadBoolean();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankLast = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankNow = reader.ReadInt32();
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardContact = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Battle_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; buyNum and battleNum are dropped at 0.
    /// </summary>
    private static void WriteGS2C_Arena_Buy_Battle_Num_Res(rennotia.GS2C_Arena_Buy_Battle_Num_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int buyNum = value.buyNum;
        if(buyNum != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyNum, writer);
        }
        int battleNum = value.battleNum;
        if(battleNum != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(battleNum, writer);
        }
    }

    /// <summary>
    /// Reads the buy-battle reply's three varints.
    /// </summary>
    private static rennotia.GS2C_Arena_Buy_Battle_Num_Res ReadGS2C_Arena_Buy_Battle_Num_Res(rennotia.GS2C_Arena_Buy_Battle_Num_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Buy_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Buy_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyNum = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Buy_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.battleNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Buy_Battle_Num_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Buy_Battle_Num_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All six members are optional. isNpc goes only when true, roleId only when non-zero, and the
    /// three strings only when non-empty. An NPC at rank 3 with no other data is 0x08 0x01 0x28
    /// 0x03.
    /// </summary>
    private static void WriteArena_Role_Ranking(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking), value.GetType());
        bool isNpc = value.isNpc;
        if(isNpc) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isNpc, writer);
        }
        long roleId = value.roleId;
        if(roleId != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }
        string admiralName = value.admiralName;
        if(admiralName != null && admiralName != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(admiralName, writer);
        }
        string admiralAvatar = value.admiralAvatar;
        if(admiralAvatar != null && admiralAvatar != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(admiralAvatar, writer);
        }
        int ranking = value.ranking;
        if(ranking != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ranking, writer);
        }
        string roleAddress = value.roleAddress;
        if(roleAddress != null && roleAddress != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(roleAddress, writer);
        }
    }

    /// <summary>
    /// Reads a ranking entry. The strings are kept only when ReadString returns non-null; roleId is
    /// 64-bit.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking ReadArena_Role_Ranking(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isNpc = reader.ReadBoolean();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                string admiralName = reader.ReadString();
                if(admiralName != null)
                    value.admiralName = admiralName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                string admiralAvatar = reader.ReadString();
                if(admiralAvatar != null)
                    value.admiralAvatar = admiralAvatar;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ranking = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                string roleAddress = reader.ReadString();
                if(roleAddress != null)
                    value.roleAddress = roleAddress;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Four optional ints; a reward at rank 0 with no amounts is an empty body.
    /// </summary>
    private static void WriteArena_Reward(rennotia.GS2C_Arena_Info_Res.Arena_Reward value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward), value.GetType());
        int rank = value.rank;
        if(rank != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }
        int arenaDiamond = value.arenaDiamond;
        if(arenaDiamond != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaDiamond, writer);
        }
        int arenaMoney = value.arenaMoney;
        if(arenaMoney != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaMoney, writer);
        }
        int addContact = value.addContact;
        if(addContact != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(addContact, writer);
        }
    }

    /// <summary>
    /// Reads the four reward fields into rank, arenaDiamond, arenaMoney and addContact.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res.Arena_Reward ReadArena_Reward(rennotia.GS2C_Arena_Info_Res.Arena_Reward value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rank = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.arenaDiamond = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.arenaMoney = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addContact = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res.Arena_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Info_Res.Arena_Reward();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes nine fields in order: errorCode required, lastReward framed at 3 when non-null,
    /// girlCloth unpacked at 8 with header 0x40 per id, and the ranking list framed at 9 with
    /// header 0x4A per entry.
    /// </summary>
    private static void WriteGS2C_Arena_Info_Res(rennotia.GS2C_Arena_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int roleRank = value.roleRank;
        if(roleRank != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleRank, writer);
        }
        // token here and the token inside the ranking loop below are declared in separate nested
        // blocks, so the same name is allowed in both.
        rennotia.GS2C_Arena_Info_Res.Arena_Reward lastReward = value.lastReward;
        if(lastReward != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(lastReward, writer);
            WriteArena_Reward(lastReward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        long remainTime = value.remainTime;
        if(remainTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(remainTime, writer);
        }
        int challengeNum = value.challengeNum;
        if(challengeNum != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(challengeNum, writer);
        }
        int buyNum = value.buyNum;
        if(buyNum != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyNum, writer);
        }
        int girlId = value.girlId;
        if(girlId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(girlId, writer);
        }
        List<int> girlCloth = value.girlCloth;
        if(girlCloth != null) {
            foreach(int item in girlCloth) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> playerRanking = value.playerRanking;
        if(playerRanking != null) {
            foreach(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking item in playerRanking) {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteArena_Role_Ranking(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the arena info reply: a merged nested reward at 3, packed or unpacked cloth ids at 8,
    /// and a run of ranking entries at 9.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res ReadGS2C_Arena_Info_Res(rennotia.GS2C_Arena_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleRank = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // The existing lastReward is passed in. ReadArena_Reward fills a non-null argument
                // in place and creates an instance only when given null.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.GS2C_Arena_Info_Res.Arena_Reward lastReward = ReadArena_Reward(value.lastReward, reader);
                ProtoReader.EndSubItem(token, reader);
                if(lastReward != null)
                    value.lastReward = lastReward;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.remainTime = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.challengeNum = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyNum = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.girlId = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<int> girlCloth = value.girlCloth;
                if(girlCloth == null)
                    girlCloth = new List<int>();
                if(reader.WireType != WireType.String) {
                    int repeatedFieldNumber = reader.FieldNumber;
                    do {
                        girlCloth.Add(reader.ReadInt32());
                    } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                } else {
                    // girlClothToken and rankingToken use their own names so that neither collides
                    // with token, which case 3 declares directly in the shared switch scope.
                    SubItemToken girlClothToken = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        girlCloth.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(girlClothToken, reader);
                }
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> playerRanking = value.playerRanking;
                if(playerRanking == null)
                    playerRanking = new List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking>();
                // playerRankingFieldNumber sits directly in the switch block. repeatedFieldNumber
                // is already declared in the nested if block of case 8, so the name could not be
                // reused here.
                int playerRankingFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken rankingToken = ProtoReader.StartSubItem(reader);
                    playerRanking.Add(ReadArena_Role_Ranking(null, reader));
                    ProtoReader.EndSubItem(rankingToken, reader);
                } while(reader.TryReadFieldHeader(playerRankingFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required. defenseRoleId is 64-bit and dropped at 0, the name is dropped when
    /// empty, isWin when false, the two ranks and buyNum at 0. battleRes is framed at field 7
    /// (header 0x3A) when non-null.
    /// </summary>
    private static void WriteGS2C_Arena_Magic_Battle_Res(rennotia.GS2C_Arena_Magic_Battle_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Magic_Battle_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Magic_Battle_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        long defenseRoleId = value.defenseRoleId;
        if(defenseRoleId != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(defenseRoleId, writer);
        }
        string defenseRoleName = value.defenseRoleName;
        if(defenseRoleName != null && defenseRoleName != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(defenseRoleName, writer);
        }
        bool isWin = value.isWin;
        if(isWin) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isWin, writer);
        }
        int rankLast = value.rankLast;
        if(rankLast != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankLast, writer);
        }
        int rankNow = value.rankNow;
        if(rankNow != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rankNow, writer);
        }
        rennotia.GS2C_BattleNew_Res battleRes = value.battleRes;
        if(battleRes != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(battleRes, writer);
            WriteGS2C_BattleNew_Res(battleRes, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int buyNum = value.buyNum;
        if(buyNum != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyNum, writer);
        }
    }

    /// <summary>
    /// Reads the magic-arena battle reply. Field 7 is read into the existing battleRes, the rest as
    /// single values.
    /// </summary>
    private static rennotia.GS2C_Arena_Magic_Battle_Res ReadGS2C_Arena_Magic_Battle_Res(rennotia.GS2C_Arena_Magic_Battle_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defenseRoleId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string defenseRoleName = reader.ReadString();
                if(defenseRoleName != null)
                    value.defenseRoleName = defenseRoleName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isWin = reader.ReadBoolean();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankLast = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rankNow = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.GS2C_BattleNew_Res battleRes = ReadGS2C_BattleNew_Res(value.battleRes, reader);
                ProtoReader.EndSubItem(token, reader);
                if(battleRes != null)
                    value.battleRes = battleRes;
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyNum = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Magic_Battle_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same six fields as WriteArena_Role_Ranking, plus level at field 7, dropped at 0. Field
    /// numbers 1 to 6 match, but each layout is read by its own method.
    /// </summary>
    private static void WriteArena_Magic_Role_Ranking(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking), value.GetType());
        bool isNpc = value.isNpc;
        if(isNpc) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isNpc, writer);
        }
        long roleId = value.roleId;
        if(roleId != 0L) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }
        string admiralName = value.admiralName;
        if(admiralName != null && admiralName != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(admiralName, writer);
        }
        string admiralAvatar = value.admiralAvatar;
        if(admiralAvatar != null && admiralAvatar != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(admiralAvatar, writer);
        }
        int ranking = value.ranking;
        if(ranking != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ranking, writer);
        }
        string roleAddress = value.roleAddress;
        if(roleAddress != null && roleAddress != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(roleAddress, writer);
        }
        int level = value.level;
        if(level != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
    }

    /// <summary>
    /// Reads the magic ranking entry's seven fields.
    /// </summary>
    private static rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking ReadArena_Magic_Role_Ranking(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isNpc = reader.ReadBoolean();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                string admiralName = reader.ReadString();
                if(admiralName != null)
                    value.admiralName = admiralName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                string admiralAvatar = reader.ReadString();
                if(admiralAvatar != null)
                    value.admiralAvatar = admiralAvatar;
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                value.ranking = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                string roleAddress = reader.ReadString();
                if(roleAddress != null)
                    value.roleAddress = roleAddress;
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                value.level = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same four fields and skip rules as WriteArena_Reward, for the magic arena's reward type.
    /// </summary>
    private static void WriteArena_Magic_Reward(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward), value.GetType());
        int rank = value.rank;
        if(rank != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }
        int arenaDiamond = value.arenaDiamond;
        if(arenaDiamond != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaDiamond, writer);
        }
        int arenaMoney = value.arenaMoney;
        if(arenaMoney != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaMoney, writer);
        }
        int addContact = value.addContact;
        if(addContact != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(addContact, writer);
        }
    }

    /// <summary>
    /// Reads rank, arenaDiamond, arenaMoney and addContact, as ReadArena_Reward does for its own
    /// type.
    /// </summary>
    private static rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward ReadArena_Magic_Reward(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rank = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.arenaDiamond = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.arenaMoney = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addContact = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Like the arena info reply but without girlId and the cloth list, so the ranking list sits at
    /// field 7 here, with header 0x3A per entry, instead of 9.
    /// </summary>
    private static void WriteGS2C_Arena_Magic_Info_Res(rennotia.GS2C_Arena_Magic_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Magic_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Magic_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int roleRank = value.roleRank;
        if(roleRank != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleRank, writer);
        }
        rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward lastReward = value.lastReward;
        if(lastReward != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(lastReward, writer);
            WriteArena_Magic_Reward(lastReward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        long remainTime = value.remainTime;
        if(remainTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(remainTime, writer);
        }
        int challengeNum = value.challengeNum;
        if(challengeNum != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(challengeNum, writer);
        }
        int buyNum = value.buyNum;
        if(buyNum != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyNum, writer);
        }
        List<rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking> playerRanking = value.playerRanking;
        if(playerRanking != null) {
            foreach(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking item in playerRanking) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteArena_Magic_Role_Ranking(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the magic arena info reply. The nested reward at 3 is read into any existing
    /// lastReward, and ranking entries come in runs under 7.
    /// </summary>
    private static rennotia.GS2C_Arena_Magic_Info_Res ReadGS2C_Arena_Magic_Info_Res(rennotia.GS2C_Arena_Magic_Info_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleRank = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // token is the only sub-item token declared directly in this switch block, so case
                // 7 names its own rankingToken.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Reward lastReward = ReadArena_Magic_Reward(value.lastReward, reader);
                ProtoReader.EndSubItem(token, reader);
                if(lastReward != null)
                    value.lastReward = lastReward;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.remainTime = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.challengeNum = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buyNum = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking> playerRanking = value.playerRanking;
                if(playerRanking == null)
                    playerRanking = new List<rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken rankingToken = ProtoReader.StartSubItem(reader);
                    playerRanking.Add(ReadArena_Magic_Role_Ranking(null, reader));
                    ProtoReader.EndSubItem(rankingToken, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Magic_Info_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Magic_Info_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// A single required field. The whole body is 0x08 followed by the errorCode varint, two bytes
    /// for codes 0 to 127.
    /// </summary>
    private static void WriteGS2C_Arena_Ranking_Reward_Res(rennotia.GS2C_Arena_Ranking_Reward_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Ranking_Reward_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Ranking_Reward_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
    }

    /// <summary>
    /// Reads errorCode and skips any other field.
    /// </summary>
    private static rennotia.GS2C_Arena_Ranking_Reward_Res ReadGS2C_Arena_Ranking_Reward_Res(rennotia.GS2C_Arena_Ranking_Reward_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Reward_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Ranking_Reward_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All five members are optional. roleId is a 64-bit varint dropped at 0, and admiralName is
    /// dropped when empty. A top entry with only arenaRanking 1 is 0x20 0x01.
    /// </summary>
    private static void WriteArena_Ranking_Top(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top), value.GetType());
        long roleId = value.roleId;
        if(roleId != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(roleId, writer);
        }
        int admiralDegree = value.admiralDegree;
        if(admiralDegree != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(admiralDegree, writer);
        }
        string admiralName = value.admiralName;
        if(admiralName != null && admiralName != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(admiralName, writer);
        }
        int arenaRanking = value.arenaRanking;
        if(arenaRanking != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaRanking, writer);
        }
        int deviceModel = value.deviceModel;
        if(deviceModel != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(deviceModel, writer);
        }
    }

    /// <summary>
    /// Reads the five fields of a top-ranking entry.
    /// </summary>
    private static rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top ReadArena_Ranking_Top(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
                    ProtoReader.NoteObject(value, reader);
                }

                value.roleId = reader.ReadInt64();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
                    ProtoReader.NoteObject(value, reader);
                }

                value.admiralDegree = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
                    ProtoReader.NoteObject(value, reader);
                }

                string admiralName = reader.ReadString();
                if(admiralName != null)
                    value.admiralName = admiralName;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
                    ProtoReader.NoteObject(value, reader);
                }

                value.arenaRanking = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
                    ProtoReader.NoteObject(value, reader);
                }

                value.deviceModel = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode, then each Arena_Ranking_Top framed under field 2 in list order.
    /// </summary>
    private static void WriteGS2C_Arena_Ranking_Top_Res(rennotia.GS2C_Arena_Ranking_Top_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Ranking_Top_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Ranking_Top_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> arenaRankingTop = value.arenaRankingTop;
        if(arenaRankingTop != null) {
            foreach(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top item in arenaRankingTop) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteArena_Ranking_Top(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the top-ranking reply. Entries under field 2 are read in runs, each into a new object.
    /// </summary>
    private static rennotia.GS2C_Arena_Ranking_Top_Res ReadGS2C_Arena_Ranking_Top_Res(rennotia.GS2C_Arena_Ranking_Top_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> arenaRankingTop = value.arenaRankingTop;
                if(arenaRankingTop == null)
                    arenaRankingTop = new List<rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    arenaRankingTop.Add(ReadArena_Ranking_Top(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Ranking_Top_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Ranking_Top_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; costIngot is dropped at 0.
    /// </summary>
    private static void WriteGS2C_Arena_Reduce_CD_Res(rennotia.GS2C_Arena_Reduce_CD_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Reduce_CD_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Reduce_CD_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int costIngot = value.costIngot;
        if(costIngot != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(costIngot, writer);
        }
    }

    /// <summary>
    /// Reads the two CD-reduction fields.
    /// </summary>
    private static rennotia.GS2C_Arena_Reduce_CD_Res ReadGS2C_Arena_Reduce_CD_Res(rennotia.GS2C_Arena_Reduce_CD_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Reduce_CD_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Reduce_CD_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.costIngot = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Reduce_CD_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Reduce_CD_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; isCanReceive is sent only when true and remainTime only when
    /// non-zero. A closed reward with 60 left is 0x08 0x00 0x18 0x3C.
    /// </summary>
    private static void WriteGS2C_Arena_Reward_Receive_Check_Res(rennotia.GS2C_Arena_Reward_Receive_Check_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool isCanReceive = value.isCanReceive;
        if(isCanReceive) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isCanReceive, writer);
        }
        long remainTime = value.remainTime;
        if(remainTime != 0L) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(remainTime, writer);
        }
    }

    /// <summary>
    /// Reads the check reply. remainTime is 64-bit, read with ReadInt64.
    /// </summary>
    private static rennotia.GS2C_Arena_Reward_Receive_Check_Res ReadGS2C_Arena_Reward_Receive_Check_Res(rennotia.GS2C_Arena_Reward_Receive_Check_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Reward_Receive_Check_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Reward_Receive_Check_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isCanReceive = reader.ReadBoolean();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Reward_Receive_Check_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.remainTime = reader.ReadInt64();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Reward_Receive_Check_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Reward_Receive_Check_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same numbering as Arena_Reward for rank, diamond and money, but field 4 here is
    /// addTowerScore where that message has addContact. All four are dropped at 0.
    /// </summary>
    private static void WriteArena_Tower_Rewards(rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards), value.GetType());
        int rank = value.rank;
        if(rank != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }
        int arenaDiamond = value.arenaDiamond;
        if(arenaDiamond != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaDiamond, writer);
        }
        int arenaMoney = value.arenaMoney;
        if(arenaMoney != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(arenaMoney, writer);
        }
        int addTowerScore = value.addTowerScore;
        if(addTowerScore != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(addTowerScore, writer);
        }
    }

    /// <summary>
    /// Reads the tower reward's four fields.
    /// </summary>
    private static rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards ReadArena_Tower_Rewards(rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rank = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.arenaDiamond = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.arenaMoney = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.addTowerScore = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Reads one battle step of 19 fields. Four of them are lists, at 2, 3, 13 and 14, and all four
    /// are read with ReadPassiveSkillInfo. Fields 16 to 19 have two-byte headers; field 16 is 0x80
    /// 0x01, and ReadFieldHeader decodes them like any other.
    /// </summary>
    private static rennotia.BattleStepInfo ReadBattleStepInfo(rennotia.BattleStepInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.step = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.PassiveSkillInfo> myPassiveSkillInfo = value.MyPassiveSkillInfo;
                if(myPassiveSkillInfo == null)
                    myPassiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                // Each list case gets its own field-number and token names, because all four are
                // declared directly in the switch's shared scope.
                int myPassiveSkillInfoFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken myPassiveSkillInfoToken = ProtoReader.StartSubItem(reader);
                    myPassiveSkillInfo.Add(ReadPassiveSkillInfo(null, reader));
                    ProtoReader.EndSubItem(myPassiveSkillInfoToken, reader);
                } while(reader.TryReadFieldHeader(myPassiveSkillInfoFieldNumber));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.PassiveSkillInfo> otherPassiveSkillInfo = value.OtherPassiveSkillInfo;
                if(otherPassiveSkillInfo == null)
                    otherPassiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                int otherPassiveSkillInfoFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken otherPassiveSkillInfoToken = ProtoReader.StartSubItem(reader);
                    otherPassiveSkillInfo.Add(ReadPassiveSkillInfo(null, reader));
                    ProtoReader.EndSubItem(otherPassiveSkillInfoToken, reader);
                } while(reader.TryReadFieldHeader(otherPassiveSkillInfoFieldNumber));
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isMyDamage = reader.ReadBoolean();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.selfSpeed = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.otherSpeed = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.DamageType = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicLv = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isMiss = reader.ReadBoolean();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.critValue = reader.ReadInt32();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.damage = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // Fields 13 and 14 use the same element reader as 2 and 3, so all four lists hold
                // PassiveSkillInfo items with one element layout.
                List<rennotia.PassiveSkillInfo> attackActiveSkillInfo = value.AttackActiveSkillInfo;
                if(attackActiveSkillInfo == null)
                    attackActiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                int attackActiveSkillInfoFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken attackActiveSkillInfoToken = ProtoReader.StartSubItem(reader);
                    attackActiveSkillInfo.Add(ReadPassiveSkillInfo(null, reader));
                    ProtoReader.EndSubItem(attackActiveSkillInfoToken, reader);
                } while(reader.TryReadFieldHeader(attackActiveSkillInfoFieldNumber));
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.PassiveSkillInfo> defenceActiveSkillInfo = value.DefenceActiveSkillInfo;
                if(defenceActiveSkillInfo == null)
                    defenceActiveSkillInfo = new List<rennotia.PassiveSkillInfo>();
                int defenceActiveSkillInfoFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken defenceActiveSkillInfoToken = ProtoReader.StartSubItem(reader);
                    defenceActiveSkillInfo.Add(ReadPassiveSkillInfo(null, reader));
                    ProtoReader.EndSubItem(defenceActiveSkillInfoToken, reader);
                } while(reader.TryReadFieldHeader(defenceActiveSkillInfoFieldNumber));
                break;
            case 15:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                // selfhp, selfmp, otherhp and othermp come from fields 15 to 18; their varint
                // headers are 0x78, 0x80 0x01, 0x88 0x01 and 0x90 0x01.
                value.selfhp = reader.ReadInt32();
                break;
            case 16:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.selfmp = reader.ReadInt32();
                break;
            case 17:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.otherhp = reader.ReadInt32();
                break;
            case 18:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.othermp = reader.ReadInt32();
                break;
            case 19:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicRank = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.BattleStepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.BattleStepInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// type is required and always written. The other ten members are optional: nine ints dropped
    /// at 0 and isUse dropped when false. A skill entry with type 2 and nothing else is 0x08 0x02.
    /// </summary>
    private static void WritePassiveSkillInfo(rennotia.PassiveSkillInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.PassiveSkillInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.PassiveSkillInfo), value.GetType());
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        int passiveValue = value.passiveValue;
        if(passiveValue != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(passiveValue, writer);
        }
        int remainingNumber = value.RemainingNumber;
        if(remainingNumber != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(remainingNumber, writer);
        }
        // isTrueValue is an int member, not a bool, so it is written with WriteInt32 and skipped
        // only at exactly 0.
        int isTrueValue = value.isTrueValue;
        if(isTrueValue != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isTrueValue, writer);
        }
        int resultValue = value.resultValue;
        if(resultValue != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(resultValue, writer);
        }
        int attackhp = value.attackhp;
        if(attackhp != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attackhp, writer);
        }
        int attacmp = value.attacmp;
        if(attacmp != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attacmp, writer);
        }
        int defencehp = value.defencehp;
        if(defencehp != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defencehp, writer);
        }
        int defencemp = value.defencemp;
        if(defencemp != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defencemp, writer);
        }
        int fromMagicId = value.fromMagicId;
        if(fromMagicId != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fromMagicId, writer);
        }
        bool isUse = value.isUse;
        if(isUse) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isUse, writer);
        }
    }

    /// <summary>
    /// Reads the eleven skill fields. attacmp is the member name as declared and is filled from
    /// field 7.
    /// </summary>
    private static rennotia.PassiveSkillInfo ReadPassiveSkillInfo(rennotia.PassiveSkillInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.passiveValue = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.RemainingNumber = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isTrueValue = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.resultValue = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attackhp = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attacmp = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defencehp = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defencemp = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.fromMagicId = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isUse = reader.ReadBoolean();
                break;
            default:
                if(value == null) {
                    value = new rennotia.PassiveSkillInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.PassiveSkillInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// slotId and magicId are required. magicLv and magicRank are dropped at 0. An empty slot with
    /// id 1 and magic 0 still costs 0x08 0x01 0x10 0x00.
    /// </summary>
    private static void WriteMagic_SlotNew(rennotia.BattleBaseInfo.Magic_SlotNew value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.BattleBaseInfo.Magic_SlotNew))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleBaseInfo.Magic_SlotNew), value.GetType());
        int slotId = value.slotId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slotId, writer);
        int magicId = value.magicId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicId, writer);
        int magicLv = value.magicLv;
        if(magicLv != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magicLv, writer);
        }
        int magicRank = value.magicRank;
        if(magicRank != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magicRank, writer);
        }
    }

    /// <summary>
    /// Reads the four slot fields. Compared with ReadMagic_Slot, it also has magicRank at field 4.
    /// </summary>
    private static rennotia.BattleBaseInfo.Magic_SlotNew ReadMagic_SlotNew(rennotia.BattleBaseInfo.Magic_SlotNew value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.BattleBaseInfo.Magic_SlotNew();
                    ProtoReader.NoteObject(value, reader);
                }

                value.slotId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.BattleBaseInfo.Magic_SlotNew();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.BattleBaseInfo.Magic_SlotNew();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicLv = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.BattleBaseInfo.Magic_SlotNew();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicRank = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.BattleBaseInfo.Magic_SlotNew();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.BattleBaseInfo.Magic_SlotNew();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Reads the older battle reply, twenty fields. There are lists of battle steps, buffers and
    /// rewards; a nested NPCFall at 3; two Info blocks, enemyInfo at 17 and selfInfo at 20; and
    /// scalar HP and MP values. Each list is read in runs, each nested block into the existing
    /// member.
    /// </summary>
    private static rennotia.GS2C_Battle_Res ReadGS2C_Battle_Res(rennotia.GS2C_Battle_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.BattleStep> battleStep = value.battleStep;
                if(battleStep == null)
                    battleStep = new List<rennotia.BattleStep>();
                int battleStepFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken battleStepToken = ProtoReader.StartSubItem(reader);
                    battleStep.Add(ReadBattleStep(null, reader));
                    ProtoReader.EndSubItem(battleStepToken, reader);
                } while(reader.TryReadFieldHeader(battleStepFieldNumber));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                // npcFallToken, enemyInfoToken and selfInfoToken are distinct because these
                // sections declare their tokens directly in the shared switch scope, where a
                // second local named token would be a duplicate.
                SubItemToken npcFallToken = ProtoReader.StartSubItem(reader);
                rennotia.NPCFall npcFall = ReadNPCFall(value.npcFall, reader);
                ProtoReader.EndSubItem(npcFallToken, reader);
                if(npcFall != null)
                    value.npcFall = npcFall;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.battleResult = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isLastBattle = reader.ReadBoolean();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.selfCurrentHP = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.selfCurrentMP = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.selfMaxHP = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.selfMaxMP = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.enemyCurrentHP = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.enemyCurrentMP = reader.ReadInt32();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.enemyMaxHP = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.enemyMaxMP = reader.ReadInt32();
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.BufferInfo> selfPassiveBuffers = value.selfPassiveBuffers;
                if(selfPassiveBuffers == null)
                    selfPassiveBuffers = new List<rennotia.BufferInfo>();
                int selfPassiveBuffersFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken selfBufferToken = ProtoReader.StartSubItem(reader);
                    selfPassiveBuffers.Add(ReadBufferInfo(null, reader));
                    ProtoReader.EndSubItem(selfBufferToken, reader);
                } while(reader.TryReadFieldHeader(selfPassiveBuffersFieldNumber));
                break;
            case 15:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.BufferInfo> enemyPassiveBuffers = value.enemyPassiveBuffers;
                if(enemyPassiveBuffers == null)
                    enemyPassiveBuffers = new List<rennotia.BufferInfo>();
                int enemyPassiveBuffersFieldNumber = reader.FieldNumber;
                // Buffers for the enemy come from field 15 and for this side from field 14. Both
                // use ReadBufferInfo with a null argument, so every buffer is a new object.
                do {
                    SubItemToken enemyBufferToken = ProtoReader.StartSubItem(reader);
                    enemyPassiveBuffers.Add(ReadBufferInfo(null, reader));
                    ProtoReader.EndSubItem(enemyBufferToken, reader);
                } while(reader.TryReadFieldHeader(enemyPassiveBuffersFieldNumber));
                break;
            case 16:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.ResourceReward> resourceReward = value.resourceReward;
                if(resourceReward == null)
                    resourceReward = new List<rennotia.ResourceReward>();
                int resourceRewardFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken resourceRewardToken = ProtoReader.StartSubItem(reader);
                    resourceReward.Add(ReadResourceReward(null, reader));
                    ProtoReader.EndSubItem(resourceRewardToken, reader);
                } while(reader.TryReadFieldHeader(resourceRewardFieldNumber));
                break;
            case 17:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken enemyInfoToken = ProtoReader.StartSubItem(reader);
                // The current enemyInfo is passed in. ReadInfo assigns into a non-null argument
                // and creates an instance only when given null, so a repeated field 17 continues
                // filling the same object.
                rennotia.Info enemyInfo = ReadInfo(value.enemyInfo, reader);
                ProtoReader.EndSubItem(enemyInfoToken, reader);
                if(enemyInfo != null)
                    value.enemyInfo = enemyInfo;
                break;
            case 18:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isNPC = reader.ReadBoolean();
                break;
            case 19:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.mapType = reader.ReadInt32();
                break;
            case 20:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                SubItemToken selfInfoToken = ProtoReader.StartSubItem(reader);
                rennotia.Info selfInfo = ReadInfo(value.selfInfo, reader);
                ProtoReader.EndSubItem(selfInfoToken, reader);
                if(selfInfo != null)
                    value.selfInfo = selfInfo;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Battle_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All seven buffer members are optional: five ints dropped at 0, and isForEnemy and isTrigger
    /// dropped when false. A buffer with id 4 that lasts 2 more times is 0x08 0x04 0x10 0x02.
    /// </summary>
    private static void WriteBufferInfo(rennotia.BufferInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.BufferInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BufferInfo), value.GetType());
        int bufferId = value.bufferId;
        if(bufferId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bufferId, writer);
        }
        int leaveTimes = value.leaveTimes;
        if(leaveTimes != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(leaveTimes, writer);
        }
        bool isForEnemy = value.isForEnemy;
        if(isForEnemy) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isForEnemy, writer);
        }
        int value1 = value.value1;
        if(value1 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value1, writer);
        }
        int value2 = value.value2;
        if(value2 != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value2, writer);
        }
        bool isTrigger = value.isTrigger;
        if(isTrigger) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isTrigger, writer);
        }
        int magicLv = value.magicLv;
        if(magicLv != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magicLv, writer);
        }
    }

    /// <summary>
    /// Reads the seven buffer fields into their members.
    /// </summary>
    private static rennotia.BufferInfo ReadBufferInfo(rennotia.BufferInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bufferId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.leaveTimes = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isForEnemy = reader.ReadBoolean();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.value1 = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.value2 = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.isTrigger = reader.ReadBoolean();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicLv = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.BufferInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.BufferInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// slotId and magicId are required; magicLv is dropped at 0. This layout has no magicRank,
    /// unlike BattleBaseInfo.Magic_SlotNew.
    /// </summary>
    private static void WriteMagic_Slot(rennotia.Info.Magic_Slot value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Info.Magic_Slot))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Info.Magic_Slot), value.GetType());
        int slotId = value.slotId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(slotId, writer);
        int magicId = value.magicId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(magicId, writer);
        int magicLv = value.magicLv;
        if(magicLv != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(magicLv, writer);
        }
    }

    /// <summary>
    /// Reads the three slot fields.
    /// </summary>
    private static rennotia.Info.Magic_Slot ReadMagic_Slot(rennotia.Info.Magic_Slot value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Info.Magic_Slot();
                    ProtoReader.NoteObject(value, reader);
                }

                value.slotId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Info.Magic_Slot();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Info.Magic_Slot();
                    ProtoReader.NoteObject(value, reader);
                }

                value.magicLv = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Info.Magic_Slot();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Info.Magic_Slot();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Writes up to seventeen fields. magicSlot comes first as framed elements under field 1
    /// (header 0x0A each), icon and name are dropped when empty, and fifteen ints from level to
    /// dodge are dropped at 0. Info with all defaults and an empty slot list has an empty body.
    /// </summary>
    private static void WriteInfo(rennotia.Info value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Info))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Info), value.GetType());
        List<rennotia.Info.Magic_Slot> magicSlot = value.magicSlot;
        if(magicSlot != null) {
            foreach(rennotia.Info.Magic_Slot item in magicSlot) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteMagic_Slot(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // icon and name are written only when neither null nor empty; this is stricter than
        // Gift_Catalog, whose strings go out even when empty.
        string icon = value.icon;
        if(icon != null && icon != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(icon, writer);
        }
        string name = value.name;
        if(name != null && name != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int level = value.level;
        if(level != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int id = value.Id;
        if(id != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int land = value.land;
        if(land != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(land, writer);
        }
        int water = value.water;
        if(water != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(water, writer);
        }
        int fire = value.fire;
        if(fire != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fire, writer);
        }
        int wind = value.wind;
        if(wind != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(wind, writer);
        }
        int light = value.light;
        if(light != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(light, writer);
        }
        int dark = value.dark;
        if(dark != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dark, writer);
        }
        int attack = value.attack;
        if(attack != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attack, writer);
        }
        int defense = value.defense;
        if(defense != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defense, writer);
        }
        int speed = value.speed;
        if(speed != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(speed, writer);
        }
        int crit = value.crit;
        if(crit != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(crit, writer);
        }
        // Field 16 is the first whose header needs two bytes: (16 << 3) | 0 = 128, sent as 0x80
        // 0x01. Field 17 becomes 0x88 0x01.
        int critProbability = value.critProbability;
        if(critProbability != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(critProbability, writer);
        }
        int dodge = value.dodge;
        if(dodge != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dodge, writer);
        }
    }

    /// <summary>
    /// Reads Info's seventeen fields. Because a non-null argument is filled rather than replaced,
    /// callers that pass their current Info get a merge.
    /// </summary>
    private static rennotia.Info ReadInfo(rennotia.Info value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Info.Magic_Slot> magicSlot = value.magicSlot;
                if(magicSlot == null)
                    magicSlot = new List<rennotia.Info.Magic_Slot>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    magicSlot.Add(ReadMagic_Slot(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                string icon = reader.ReadString();
                if(icon != null)
                    value.icon = icon;
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                string name = reader.ReadString();
                if(name != null)
                    value.name = name;
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.level = reader.ReadInt32();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.Id = reader.ReadInt32();
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.land = reader.ReadInt32();
                break;
            case 7:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.water = reader.ReadInt32();
                break;
            case 8:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.fire = reader.ReadInt32();
                break;
            case 9:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.wind = reader.ReadInt32();
                break;
            case 10:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.light = reader.ReadInt32();
                break;
            case 11:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.dark = reader.ReadInt32();
                break;
            case 12:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.attack = reader.ReadInt32();
                break;
            case 13:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.defense = reader.ReadInt32();
                break;
            case 14:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.speed = reader.ReadInt32();
                break;
            case 15:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.crit = reader.ReadInt32();
                break;
            case 16:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.critProbability = reader.ReadInt32();
                break;
            case 17:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                value.dodge = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.Info();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.Info();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// All three reward members are optional ints. A reward with type 1, item 1001 and count 5 is
    /// 0x08 0x01 0x10 0xE9 0x07 0x18 0x05, since 1001 needs two varint bytes.
    /// </summary>
    private static void WriteResourceRewards(rennotia.ResourceRewards value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.ResourceRewards))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.ResourceRewards), value.GetType());
        int rewardType = value.rewardType;
        if(rewardType != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardType, writer);
        }
        int rewardItem = value.rewardItem;
        if(rewardItem != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardItem, writer);
        }
        int rewardCount = value.rewardCount;
        if(rewardCount != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardCount, writer);
        }
    }

    /// <summary>
    /// Reads rewardType, rewardItem and rewardCount.
    /// </summary>
    private static rennotia.ResourceRewards ReadResourceRewards(rennotia.ResourceRewards value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.ResourceRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.ResourceRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardItem = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.ResourceRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardCount = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.ResourceRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.ResourceRewards();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required. Each ResourceRewards element is framed under field 2, and mapType is
    /// written at field 3 only when non-zero, after all rewards.
    /// </summary>
    private static void WriteGS2C_Battle_Result_Res(rennotia.GS2C_Battle_Result_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Battle_Result_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Result_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.ResourceRewards> resourceReward = value.resourceReward;
        if(resourceReward != null) {
            foreach(rennotia.ResourceRewards item in resourceReward) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteResourceRewards(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int mapType = value.mapType;
        if(mapType != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapType, writer);
        }
    }

    /// <summary>
    /// Reads the battle result. Rewards under field 2 come in runs; mapType is a single varint.
    /// </summary>
    private static rennotia.GS2C_Battle_Result_Res ReadGS2C_Battle_Result_Res(rennotia.GS2C_Battle_Result_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Result_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Result_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.ResourceRewards> resourceReward = value.resourceReward;
                if(resourceReward == null)
                    resourceReward = new List<rennotia.ResourceRewards>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    resourceReward.Add(ReadResourceRewards(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Result_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.mapType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Result_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Battle_Result_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode and buildingId are required; the sweep list and sweepType are not. buildingId is
    /// field 3, so it is written after every sweep entry, and a reply with an empty list still
    /// carries 0x18 followed by the building id.
    /// </summary>
    private static void WriteGS2C_Battle_Sweep_Res(rennotia.GS2C_Battle_Sweep_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Battle_Sweep_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Sweep_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.SweepInfoLst> sweepInfoLst = value.sweepInfoLst;
        if(sweepInfoLst != null) {
            foreach(rennotia.SweepInfoLst item in sweepInfoLst) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteSweepInfoLst(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int buildingId = value.buildingId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingId, writer);
        int sweepType = value.sweepType;
        if(sweepType != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sweepType, writer);
        }
    }

    /// <summary>
    /// Reads the sweep reply. Field 2 entries are read in runs through ReadSweepInfoLst; 3 and 4
    /// are varints.
    /// </summary>
    private static rennotia.GS2C_Battle_Sweep_Res ReadGS2C_Battle_Sweep_Res(rennotia.GS2C_Battle_Sweep_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Sweep_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Sweep_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.SweepInfoLst> sweepInfoLst = value.sweepInfoLst;
                if(sweepInfoLst == null)
                    sweepInfoLst = new List<rennotia.SweepInfoLst>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    sweepInfoLst.Add(ReadSweepInfoLst(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Sweep_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.buildingId = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Sweep_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.sweepType = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Battle_Sweep_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Battle_Sweep_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// One level of a three-deep nesting: the sweep reply holds SweepInfoLst blocks, each holds
    /// SweepInfo blocks, and each of those holds SweepRewards blocks. Each level is its own
    /// length-prefixed block, closed before the next element begins.
    /// </summary>
    private static void WriteSweepInfoLst(rennotia.SweepInfoLst value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.SweepInfoLst))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.SweepInfoLst), value.GetType());
        int lstId = value.lstId;
        if(lstId != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lstId, writer);
        }
        List<rennotia.SweepInfo> sweepInfo = value.sweepInfo;
        if(sweepInfo != null) {
            foreach(rennotia.SweepInfo item in sweepInfo) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteSweepInfo(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads a sweep list entry: lstId from field 1 and a run of SweepInfo elements from field 2.
    /// </summary>
    private static rennotia.SweepInfoLst ReadSweepInfoLst(rennotia.SweepInfoLst value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.SweepInfoLst();
                    ProtoReader.NoteObject(value, reader);
                }

                value.lstId = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.SweepInfoLst();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.SweepInfo> sweepInfo = value.sweepInfo;
                if(sweepInfo == null)
                    sweepInfo = new List<rennotia.SweepInfo>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    sweepInfo.Add(ReadSweepInfo(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.SweepInfoLst();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.SweepInfoLst();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Five optional members: type and id at 1 and 2, framed rewards at 3 with header 0x1A each,
    /// haveBranchTask at 4 only when true, and branchTaskId at 5 when non-zero.
    /// </summary>
    private static void WriteSweepInfo(rennotia.SweepInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.SweepInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.SweepInfo), value.GetType());
        int type = value.type;
        if(type != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int id = value.id;
        if(id != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        List<rennotia.SweepRewards> sweepReward = value.sweepReward;
        if(sweepReward != null) {
            foreach(rennotia.SweepRewards item in sweepReward) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteSweepRewards(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        bool haveBranchTask = value.haveBranchTask;
        if(haveBranchTask) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(haveBranchTask, writer);
        }
        int branchTaskId = value.branchTaskId;
        if(branchTaskId != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(branchTaskId, writer);
        }
    }

    /// <summary>
    /// Reads a sweep entry. The rewards under field 3 come in runs, each through ReadSweepRewards
    /// with null.
    /// </summary>
    private static rennotia.SweepInfo ReadSweepInfo(rennotia.SweepInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.SweepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.type = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.SweepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.id = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.SweepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.SweepRewards> sweepReward = value.sweepReward;
                if(sweepReward == null)
                    sweepReward = new List<rennotia.SweepRewards>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    sweepReward.Add(ReadSweepRewards(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.SweepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.haveBranchTask = reader.ReadBoolean();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.SweepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                value.branchTaskId = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.SweepInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.SweepInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// Same three fields and skip rules as WriteResourceRewards, for the sweep reward type.
    /// </summary>
    private static void WriteSweepRewards(rennotia.SweepRewards value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.SweepRewards))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.SweepRewards), value.GetType());
        int rewardType = value.rewardType;
        if(rewardType != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardType, writer);
        }
        int rewardItem = value.rewardItem;
        if(rewardItem != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardItem, writer);
        }
        int rewardCount = value.rewardCount;
        if(rewardCount != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardCount, writer);
        }
    }

    /// <summary>
    /// Reads the three sweep reward fields.
    /// </summary>
    private static rennotia.SweepRewards ReadSweepRewards(rennotia.SweepRewards value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.SweepRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardType = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.SweepRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardItem = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.SweepRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                value.rewardCount = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.SweepRewards();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.SweepRewards();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; newRank and newTickets are dropped at 0.
    /// </summary>
    private static void WriteGS2C_Beauty_Ask_Tickets_Res(rennotia.GS2C_Beauty_Ask_Tickets_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int newRank = value.newRank;
        if(newRank != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newRank, writer);
        }
        int newTickets = value.newTickets;
        if(newTickets != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(newTickets, writer);
        }
    }

    /// <summary>
    /// Reads the ask-tickets reply's three fields.
    /// </summary>
    private static rennotia.GS2C_Beauty_Ask_Tickets_Res ReadGS2C_Beauty_Ask_Tickets_Res(rennotia.GS2C_Beauty_Ask_Tickets_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Ask_Tickets_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Ask_Tickets_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newRank = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Ask_Tickets_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.newTickets = reader.ReadInt32();
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_Ask_Tickets_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_Ask_Tickets_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode, boardId, bidMoney and bidRoleId are all required. bidRoleId goes out as a 64-bit
    /// varint even at 0. The two names are dropped when empty, so a refresh with no bidder yet
    /// still carries all four numbers.
    /// </summary>
    private static void WriteGS2C_Beauty_BillBoard_Bid_Refresh_Res(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int boardId = value.boardId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(boardId, writer);
        int bidMoney = value.bidMoney;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bidMoney, writer);
        long bidRoleId = value.bidRoleId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(bidRoleId, writer);
        string bidRoleName = value.bidRoleName;
        if(bidRoleName != null && bidRoleName != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(bidRoleName, writer);
        }
        string companyName = value.companyName;
        if(companyName != null && companyName != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(companyName, writer);
        }
    }

    /// <summary>
    /// Reads the bid refresh. bidRoleId is 64-bit; the names are kept only when ReadString returns
    /// non-null.
    /// </summary>
    private static rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res ReadGS2C_Beauty_BillBoard_Bid_Refresh_Res(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.errorCode = reader.ReadInt32();
                break;
            case 2:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.boardId = reader.ReadInt32();
                break;
            case 3:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bidMoney = reader.ReadInt32();
                break;
            case 4:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                value.bidRoleId = reader.ReadInt64();
                break;
            case 5:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string bidRoleName = reader.ReadString();
                if(bidRoleName != null)
                    value.bidRoleName = bidRoleName;
                break;
            case 6:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                string companyName = reader.ReadString();
                if(companyName != null)
                    value.companyName = companyName;
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// The only member is a list of Beauty_Contestant, each framed under field 1 with header 0x0A
    /// and written by WriteBeauty_Contestant. No winners means an empty body.
    /// </summary>
    private static void WriteBoardShowInfo(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo), value.GetType());
        List<rennotia.Beauty_Contestant> winners = value.winners;
        if(winners != null) {
            foreach(rennotia.Beauty_Contestant item in winners) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteBeauty_Contestant(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the board's winner list in runs, each element through ReadBeauty_Contestant with null.
    /// </summary>
    private static rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo ReadBoardShowInfo(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
            case 1:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                List<rennotia.Beauty_Contestant> winners = value.winners;
                if(winners == null)
                    winners = new List<rennotia.Beauty_Contestant>();
                int repeatedFieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    winners.Add(ReadBeauty_Contestant(null, reader));
                    ProtoReader.EndSubItem(token, reader);
                } while(reader.TryReadFieldHeader(repeatedFieldNumber));
                break;
            default:
                if(value == null) {
                    value = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo();
                    ProtoReader.NoteObject(value, reader);
                }

                reader.SkipField();
                break;
            }
        }

        if(value == null) {
            value = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo();
            ProtoReader.NoteObject(value, reader);
        }

        return value;
    }

    /// <summary>
    /// errorCode is required; activityId and activityType are dropped at 0. noRoleGirlIds is
    /// written unpacked as 64-bit varints with header 0x20 per id. activityCount and payMonth are
    /// framed at 5 and 6 when non-null.
    /// </summary>
    private static void WriteGS2C_Activity_Info_Res(rennotia.GS2C_Activity_Info_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Activity_Info_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Info_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int activityId = value.activityId;
        if(activityId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(activityId, writer);
        }
        int activityType = value.activityType;
        if(activityType != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(activityType, writer);
        }
        // Each long id gets its own header, so [10, 20] becomes 0x20 0x0A 0x20 0x14.
        List<long> noRoleGirlIds = value.noRoleGirlIds;
        if(noRoleGirlIds != null) {
            foreach(long item in noRoleGirlIds) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt64(item, writer);
            }
        }
        rennotia.GS2C_Activity_Info_Res.Activity_Count activityCount = value.activityCount;
        if(activityCount != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(activityCount, writer);
            WriteActivity_Count(activityCount, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // This token and the one above live in separate if blocks, so reusing the name is allowed.
        rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month payMonth = value.payMonth;
        if(payMonth != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(payMonth, writer);
            WriteActivity_Pay_Month(payMonth, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// errorCode is required. The rest are optional: roleRank, a framed Arena_Tower_Rewards at 3,
    /// remainTime as a long, then SelfpvpScore, nowTowerScore, towerId, cellId and chanllengeState,
    /// each dropped at 0.
    /// </summary>
    private static void WriteGS2C_Arena_Tower_BaseInfo_Res(rennotia.GS2C_Arena_Tower_BaseInfo_Res value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.GS2C_Arena_Tower_BaseInfo_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Tower_BaseInfo_Res), value.GetType());
        int errorCode = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        int roleRank = value.roleRank;
        if(roleRank != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleRank, writer);
        }
        rennotia.GS2C_Arena_Tower_BaseInfo_Res.Arena_Tower_Rewards lastReward = value.lastReward;
        if(lastReward != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(lastReward, writer);
            WriteArena_Tower_Rewards(lastReward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        long remainTime = value.remainTime;
        if(remainTime != 0L) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(remainTime, writer);
        }
        int selfpvpScore = value.SelfpvpScore;
        if(selfpvpScore != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(selfpvpScore, writer);
        }
        int nowTowerScore = value.nowTowerScore;
        if(nowTowerScore != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nowTowerScore, writer);
        }
        int towerId = value.towerId;
        if(towerId != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(towerId, writer);
        }
        int cellId = value.cellId;
        if(cellId != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cellId, writer);
        }
        int chanllengeState = value.chanllengeState;
        if(chanllengeState != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(chanllengeState, writer);
        }
    }

    /// <summary>
    /// Writes the same seventeen fields as WriteInfo, with the same numbers and skip rules. The
    /// difference is that slot elements are Magic_SlotNew, which adds magicRank. Fields 18 to 22
    /// add hp, hpMax, mp, mpMax and isNpc, all with two-byte headers.
    /// </summary>
    private static void WriteBattleBaseInfo(rennotia.BattleBaseInfo value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.BattleBaseInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleBaseInfo), value.GetType());
        List<rennotia.BattleBaseInfo.Magic_SlotNew> magicSlot = value.magicSlot;
        if(magicSlot != null) {
            foreach(rennotia.BattleBaseInfo.Magic_SlotNew item in magicSlot) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteMagic_SlotNew(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        string icon = value.icon;
        if(icon != null && icon != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(icon, writer);
        }
        string name = value.name;
        if(name != null && name != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int level = value.level;
        if(level != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int id = value.Id;
        if(id != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int land = value.land;
        if(land != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(land, writer);
        }
        int water = value.water;
        if(water != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(water, writer);
        }
        int fire = value.fire;
        if(fire != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fire, writer);
        }
        int wind = value.wind;
        if(wind != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(wind, writer);
        }
        int light = value.light;
        if(light != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(light, writer);
        }
        int dark = value.dark;
        if(dark != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dark, writer);
        }
        int attack = value.attack;
        if(attack != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(attack, writer);
        }
        int defense = value.defense;
        if(defense != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(defense, writer);
        }
        int speed = value.speed;
        if(speed != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(speed, writer);
        }
        int crit = value.crit;
        if(crit != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(crit, writer);
        }
        int critProbability = value.critProbability;
        if(critProbability != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(critProbability, writer);
        }
        int dodge = value.dodge;
        if(dodge != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dodge, writer);
        }
        // hp starts the fields beyond Info's layout; field 18's header is (18 << 3) | 0 = 144,
        // sent as 0x90 0x01.
        int hp = value.hp;
        if(hp != 0) {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hp, writer);
        }
        int hpMax = value.hpMax;
        if(hpMax != 0) {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hpMax, writer);
        }
        int mp = value.mp;
        if(mp != 0) {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mp, writer);
        }
        int mpMax = value.mpMax;
        if(mpMax != 0) {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mpMax, writer);
        }
        // isNpc is written only when true, as 0xB0 0x01 0x01: the two-byte header for field 22
        // followed by the value 1.
        bool isNpc = value.isNpc;
        if(isNpc) {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isNpc, writer);
        }
    }
}
