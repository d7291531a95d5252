/*
 * Converts a set of client request messages to and from protocol-buffer fields. It does this with
 * one static Write and one static Read method per message type, driven by a protobuf-net
 * ProtoWriter or ProtoReader. Every Write method first checks that the runtime type is exactly the
 * declared type, then emits each field as a numbered header followed by its value. Every Read
 * method loops over incoming field headers until the message ends. It fills either the instance it
 * was handed or one it creates on the first field, and skips field numbers it does not know.
 * Messages with no fields write nothing after the type check, and on read they skip everything.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel {
    /// <summary>
    /// Always writes all four fields as varints in the order 1, 2, 3, 4, even when a value is zero,
    /// so the output is never empty. For example, activityId 5 becomes key byte 8, which is
    /// (1&lt;&lt;3)|0, then byte 5.
    /// </summary>
    private static void WriteC2GS_Activity_Start_SPA_Req(rennotia.C2GS_Activity_Start_SPA_Req message, ProtoWriter writer) {
        // The check is on the exact type, not on assignability. A subclass instance therefore
        // reaches ThrowUnexpectedSubtype and throws before any field of this message has been
        // written.
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Activity_Start_SPA_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_Start_SPA_Req),
                ((object) message).GetType());
        int activityId = message.activityId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(activityId, writer);
        // roleGirlId goes out as a 64-bit varint. A negative id takes ten bytes on the wire, and a
        // small positive one takes one or two.
        long roleGirlId = message.roleGirlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleGirlId, writer);
        // Negative int32 values such as buyPoseIndex are sign-extended by the varint encoding, so
        // -1 also costs ten bytes.
        int buyPoseIndex = message.buyPoseIndex;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buyPoseIndex, writer);
        int buyEnterIngot = message.buyEnterIngot;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buyEnterIngot, writer);
    }

    /// <summary>
    /// Merges fields into the given instance, or builds a new one when message is null, and always
    /// returns a non-null instance. Fields absent from the input keep whatever value the instance
    /// already holds.
    /// </summary>
    private static rennotia.C2GS_Activity_Start_SPA_Req ReadC2GS_Activity_Start_SPA_Req(
        rennotia.C2GS_Activity_Start_SPA_Req message, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 when the current message or stream ends, which stops the loop.
        // Each iteration then consumes exactly one field's payload in its case.
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    // The instance is created lazily on the first field of any kind. It is
                    // registered with the reader through NoteObject as soon as it exists and
                    // before any value is assigned.
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Activity_Start_SPA_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    // A field number that appears twice is simply assigned again, so the last
                    // occurrence wins.
                    message.activityId = reader.ReadInt32();
                    break;
                }
                case 2: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Activity_Start_SPA_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.roleGirlId = reader.ReadInt64();
                    break;
                }
                case 3: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Activity_Start_SPA_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.buyPoseIndex = reader.ReadInt32();
                    break;
                }
                case 4: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Activity_Start_SPA_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.buyEnterIngot = reader.ReadInt32();
                    break;
                }
                // Any other field number, say 9, is consumed by SkipField according to its wire
                // type and then discarded. Extra fields from a sender therefore do not break
                // reading, but they are not kept on the message.
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Activity_Start_SPA_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        // Reached with message still null only when the input held no fields at all. A fresh
        // default instance is created here so that callers never get null back.
        if ((object) message == null) {
            var created = new rennotia.C2GS_Activity_Start_SPA_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Writes the name as field 1 only when it is non-null, so a null name leaves no trace in the
    /// output. friendId is always written as field 2.
    /// </summary>
    private static void WriteC2GS_Add_Friend_Req(rennotia.C2GS_Add_Friend_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) != (object) typeof(rennotia.C2GS_Add_Friend_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Add_Friend_Req),
                ((object) message).GetType());
        var admiralName = message.Admiral_Name;
        if (admiralName != null) {
            // WireType.String means length-delimited. The name "Ann" becomes key byte 10, which is
            // (1<<3)|2, then length 3, then its three UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(admiralName, writer);
        }
        long friendId = message.friendId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(friendId, writer);
    }

    private static rennotia.C2GS_Add_Friend_Req ReadC2GS_Add_Friend_Req(
        rennotia.C2GS_Add_Friend_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Add_Friend_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    // The name is read into a local first so that only a non-null result replaces
                    // the name on the target instance.
                    rennotia.C2GS_Add_Friend_Req target = message;
                    var admiralName = reader.ReadString();
                    if (admiralName != null)
                        target.Admiral_Name = admiralName;
                    break;
                }
                case 2: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Add_Friend_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.friendId = reader.ReadInt64();
                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Add_Friend_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    // Skipped fields are lost, so writing this message back out produces only
                    // fields 1 and 2.
                    reader.SkipField();
                    break;
                }
            }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Add_Friend_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// The message carries no fields, so after the type check nothing at all is written. This is a
    /// zero-byte payload.
    /// </summary>
    private static void WriteC2GS_Add_Role_Current_Life_Req(
        rennotia.C2GS_Add_Role_Current_Life_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Add_Role_Current_Life_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Add_Role_Current_Life_Req),
                ((object) message).GetType());
    }

    /// <summary>
    /// Has no known field numbers, so every field present is skipped. The result is the given
    /// instance unchanged, or one new default instance.
    /// </summary>
    private static rennotia.C2GS_Add_Role_Current_Life_Req
        ReadC2GS_Add_Role_Current_Life_Req(rennotia.C2GS_Add_Role_Current_Life_Req message,
            ProtoReader reader) {
        int field;
        // There is no switch here because every field number is unknown to this message. The loop
        // only creates the instance once and then drains the input.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) message == null) {
                var created = new rennotia.C2GS_Add_Role_Current_Life_Req();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }

            reader.SkipField();
        }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Add_Role_Current_Life_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Like the other field-less requests, this only checks the exact runtime type and writes
    /// nothing.
    /// </summary>
    private static void WriteC2GS_Add_Role_Current_Life_Use_Req(
        rennotia.C2GS_Add_Role_Current_Life_Use_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Add_Role_Current_Life_Use_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Add_Role_Current_Life_Use_Req),
                ((object) message).GetType());
    }

    /// <summary>
    /// Reads by skipping every field. Empty input and input with unknown fields both return an
    /// instance carrying no read values.
    /// </summary>
    private static rennotia.C2GS_Add_Role_Current_Life_Use_Req
        ReadC2GS_Add_Role_Current_Life_Use_Req(
            rennotia.C2GS_Add_Role_Current_Life_Use_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) message == null) {
                var created = new rennotia.C2GS_Add_Role_Current_Life_Use_Req();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }

            reader.SkipField();
        }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Add_Role_Current_Life_Use_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Writes no fields. The bytes produced are identical to those of the other empty requests, so
    /// the caller must know which message type it is handling.
    /// </summary>
    private static void WriteC2GS_Apartment_Interact_Info_Req(
        rennotia.C2GS_Apartment_Interact_Info_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Apartment_Interact_Info_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Interact_Info_Req),
                ((object) message).GetType());
    }

    /// <summary>
    /// Skips every field. Only the lazy creation and the final null check decide which instance is
    /// returned.
    /// </summary>
    private static rennotia.C2GS_Apartment_Interact_Info_Req
        ReadC2GS_Apartment_Interact_Info_Req(
            rennotia.C2GS_Apartment_Interact_Info_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) message == null) {
                var created = new rennotia.C2GS_Apartment_Interact_Info_Req();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }

            reader.SkipField();
        }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Apartment_Interact_Info_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Only the exact-type check runs, and the output stays empty.
    /// </summary>
    private static void WriteC2GS_Apartment_Rest_Req(rennotia.C2GS_Apartment_Rest_Req message,
        ProtoWriter writer) {
        if ((object) (((object) message).GetType()) != (object) typeof(
                rennotia.C2GS_Apartment_Rest_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Rest_Req),
                ((object) message).GetType());
    }

    /// <summary>
    /// Same drain-and-return pattern as the other empty requests; it never fails on unknown fields.
    /// </summary>
    private static rennotia.C2GS_Apartment_Rest_Req ReadC2GS_Apartment_Rest_Req(
        rennotia.C2GS_Apartment_Rest_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) message == null) {
                var created = new rennotia.C2GS_Apartment_Rest_Req();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }

            reader.SkipField();
        }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Apartment_Rest_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// apartmentId is always written as varint field 1, including when it is zero.
    /// </summary>
    private static void WriteC2GS_Apartment_Rest_Start_Req(
        rennotia.C2GS_Apartment_Rest_Start_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Apartment_Rest_Start_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Rest_Start_Req),
                ((object) message).GetType());
        int apartmentId = message.apartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
    }

    /// <summary>
    /// Reads field 1 into apartmentId and skips everything else. A missing field 1 leaves
    /// apartmentId at the instance's current value.
    /// </summary>
    private static rennotia.C2GS_Apartment_Rest_Start_Req ReadC2GS_Apartment_Rest_Start_Req(
        rennotia.C2GS_Apartment_Rest_Start_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Apartment_Rest_Start_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    // When field 1 repeats, the later value overwrites the earlier one.
                    message.apartmentId = reader.ReadInt32();
                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Apartment_Rest_Start_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Apartment_Rest_Start_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// The wire layout matches the Start request exactly, a single int32 in field 1. The bytes
    /// alone cannot tell the two apart.
    /// </summary>
    private static void WriteC2GS_Apartment_Rest_Stop_Req(
        rennotia.C2GS_Apartment_Rest_Stop_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Apartment_Rest_Stop_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Apartment_Rest_Stop_Req),
                ((object) message).GetType());
        int apartmentId = message.apartmentId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(apartmentId, writer);
    }

    /// <summary>
    /// Because the layout matches the Start request, this reader would accept Start bytes just as
    /// well. The type comes from the caller's choice of reader, not from the data.
    /// </summary>
    private static rennotia.C2GS_Apartment_Rest_Stop_Req ReadC2GS_Apartment_Rest_Stop_Req(
        rennotia.C2GS_Apartment_Rest_Stop_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Apartment_Rest_Stop_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.apartmentId = reader.ReadInt32();
                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Apartment_Rest_Stop_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Apartment_Rest_Stop_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// roleId goes out as a 64-bit varint in field 1 and is always written.
    /// </summary>
    private static void
        WriteC2GS_Arena_Add_Battle_Num_Req(rennotia.C2GS_Arena_Add_Battle_Num_Req message,
            ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Add_Battle_Num_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Add_Battle_Num_Req),
                ((object) message).GetType());
        long roleId = message.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(roleId, writer);
    }

    /// <summary>
    /// Reads field 1 as a 64-bit value into roleId, and any other field number is skipped.
    /// </summary>
    private static rennotia.C2GS_Arena_Add_Battle_Num_Req ReadC2GS_Arena_Add_Battle_Num_Req(
        rennotia.C2GS_Arena_Add_Battle_Num_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Add_Battle_Num_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.roleId = reader.ReadInt64();
                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Add_Battle_Num_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Add_Battle_Num_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Only the exact-type check runs, and no fields are written.
    /// </summary>
    private static void WriteC2GS_Arena_Attacked_Log_Req(
        rennotia.C2GS_Arena_Attacked_Log_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Attacked_Log_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Attacked_Log_Req),
                ((object) message).GetType());
    }

    /// <summary>
    /// Skips all fields and returns the given or a newly created instance.
    /// </summary>
    private static rennotia.C2GS_Arena_Attacked_Log_Req ReadC2GS_Arena_Attacked_Log_Req(
        rennotia.C2GS_Arena_Attacked_Log_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) message == null) {
                var created = new rennotia.C2GS_Arena_Attacked_Log_Req();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }

            reader.SkipField();
        }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Attacked_Log_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// pvpType is always written as varint field 1, whatever its value.
    /// </summary>
    private static void WriteC2GS_Arena_Battle_Log_Req(rennotia.C2GS_Arena_Battle_Log_Req message,
        ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Battle_Log_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Log_Req),
                ((object) message).GetType());
        int pvpType = message.pvpType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pvpType, writer);
    }

    /// <summary>
    /// Reads field 1 into pvpType and skips the rest. With no field 1 present, pvpType keeps its
    /// current value.
    /// </summary>
    private static rennotia.C2GS_Arena_Battle_Log_Req ReadC2GS_Arena_Battle_Log_Req(
        rennotia.C2GS_Arena_Battle_Log_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Log_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.pvpType = reader.ReadInt32();
                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Log_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Battle_Log_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// time is always written, but targetId is written only when it is non-zero. Zero and absence
    /// look the same on the wire.
    /// </summary>
    private static void WriteC2GS_Arena_Battle_Playback_Req(
        rennotia.C2GS_Arena_Battle_Playback_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Battle_Playback_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Playback_Req),
                ((object) message).GetType());
        long time = message.time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(time, writer);
        int targetId = message.targetId;
        // With targetId 0 only field 1 is emitted. The reader then never assigns targetId, which
        // keeps the value the instance already had.
        if (targetId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(targetId, writer);
        }
    }

    private static rennotia.C2GS_Arena_Battle_Playback_Req
        ReadC2GS_Arena_Battle_Playback_Req(
            rennotia.C2GS_Arena_Battle_Playback_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Playback_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    // time is read as a 64-bit varint. It stays in field 1 regardless of whether
                    // field 2 follows.
                    message.time = reader.ReadInt64();
                    break;
                }
                case 2: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Playback_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.targetId = reader.ReadInt32();
                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Playback_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Battle_Playback_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Always writes the three scalar fields 1 to 3 first, then battleCloth as repeated field 4.
    /// </summary>
    private static void WriteC2GS_Arena_Battle_Req(rennotia.C2GS_Arena_Battle_Req message,
        ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Battle_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Req),
                ((object) message).GetType());
        int targetRank = message.targetRank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetRank, writer);
        long targetRoleId = message.targetRoleId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetRoleId, writer);
        int battleGirl = message.battleGirl;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battleGirl, writer);
        var battleCloth = message.battleCloth;
        // A null list and an empty list both produce no field-4 entries, so a reader cannot tell
        // them apart.
        if (battleCloth != null) {
            var list = battleCloth;
            // Each element gets its own header; this is the unpacked form. The list [7, 9] becomes
            // key 32, which is (4<<3)|0, then 7, then 32 again, then 9.
            using (var enumerator = list.GetEnumerator())
                while (enumerator.MoveNext()) {
                    int item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
        }
    }

    /// <summary>
    /// Reads the scalars with last-wins assignment and gathers field 4 into the battleCloth list.
    /// Unknown fields are skipped.
    /// </summary>
    private static rennotia.C2GS_Arena_Battle_Req ReadC2GS_Arena_Battle_Req(
        rennotia.C2GS_Arena_Battle_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.targetRank = reader.ReadInt32();
                    break;
                }
                case 2: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.targetRoleId = reader.ReadInt64();
                    break;
                }
                case 3: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.battleGirl = reader.ReadInt32();
                    break;
                }
                // Field 4 can arrive unpacked or packed, and the current header's wire type
                // decides which branch reads it.
                case 4: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    var list = message.battleCloth;
                    if (list == null)
                        list = new List<int>();
                    // A non-length-delimited header means the unpacked form. After each value,
                    // TryReadFieldHeader consumes the next header only if it is field 4 again, so
                    // a run like 32 7 32 9 adds 7 and then 9 in one pass.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            // Values are appended, never assigned, so separate occurrences of
                            // field 4 accumulate rather than replace each other.
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        // StartSubItem reads the length prefix. HasSubValue stays true until those
                        // bytes are used up, and EndSubItem closes the sub-item with the returned
                        // token, so the outer loop resumes just past the packed block.
                        var token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            list.Add(reader.ReadInt32());
                        ProtoReader.EndSubItem(token, reader);
                    }

                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Battle_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Writes nothing beyond the exact-type check.
    /// </summary>
    private static void
        WriteC2GS_Arena_Buy_Battle_Num_Req(rennotia.C2GS_Arena_Buy_Battle_Num_Req message,
            ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Buy_Battle_Num_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Buy_Battle_Num_Req),
                ((object) message).GetType());
    }

    /// <summary>
    /// Drains and skips every field, then returns the given or a newly created instance.
    /// </summary>
    private static rennotia.C2GS_Arena_Buy_Battle_Num_Req ReadC2GS_Arena_Buy_Battle_Num_Req(
        rennotia.C2GS_Arena_Buy_Battle_Num_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) message == null) {
                var created = new rennotia.C2GS_Arena_Buy_Battle_Num_Req();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }

            reader.SkipField();
        }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Buy_Battle_Num_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Another field-less request: only the exact-type check runs.
    /// </summary>
    private static void WriteC2GS_Arena_Info_Req(rennotia.C2GS_Arena_Info_Req message,
        ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Info_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Info_Req),
                ((object) message).GetType());
    }

    /// <summary>
    /// Skips all fields. Even a single unknown field forces the instance to be created inside the
    /// loop rather than after it.
    /// </summary>
    private static rennotia.C2GS_Arena_Info_Req ReadC2GS_Arena_Info_Req(
        rennotia.C2GS_Arena_Info_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) message == null) {
                var created = new rennotia.C2GS_Arena_Info_Req();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }

            reader.SkipField();
        }

        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Info_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }

    /// <summary>
    /// Writes the same first two fields as the Arena_Battle request, rank as an int32 and role id
    /// as an int64, but no battleGirl or battleCloth. Both are always written.
    /// </summary>
    private static void WriteC2GS_Arena_Magic_Battle_Req(
        rennotia.C2GS_Arena_Magic_Battle_Req message, ProtoWriter writer) {
        if ((object) (((object) message).GetType()) !=
            (object) typeof(rennotia.C2GS_Arena_Magic_Battle_Req))
            ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Magic_Battle_Req),
                ((object) message).GetType());
        int targetRank = message.targetRank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(targetRank, writer);
        long targetRoleId = message.targetRoleId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(targetRoleId, writer);
    }

    /// <summary>
    /// Reads fields 1 and 2 and skips any others. Fields 3 and 4 from an Arena_Battle payload would
    /// therefore be silently dropped here.
    /// </summary>
    private static rennotia.C2GS_Arena_Magic_Battle_Req ReadC2GS_Arena_Magic_Battle_Req(
        rennotia.C2GS_Arena_Magic_Battle_Req message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
            switch (field) {
                case 1: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Magic_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    message.targetRank = reader.ReadInt32();
                    break;
                }
                case 2: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Magic_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    // targetRoleId is read as a 64-bit varint, and a repeated field 2 overwrites
                    // the earlier value.
                    message.targetRoleId = reader.ReadInt64();
                    break;
                }
                default: {
                    if ((object) message == null) {
                        var created = new rennotia.C2GS_Arena_Magic_Battle_Req();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }

                    reader.SkipField();
                    break;
                }
            }

        // A null result only arises from empty input, and it is replaced by a new default instance
        // so that the method never returns null.
        if ((object) message == null) {
            var created = new rennotia.C2GS_Arena_Magic_Battle_Req();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }

        return message;
    }
}
