/*
 * Converts several reply messages and their nested records between objects and the protocol buffer
 * wire format, inside a type model derived from the protobuf-net TypeModel. Each Write method
 * first checks the exact runtime type, then emits fields in ascending field-number order, mostly
 * skipping zero values; nested records and lists are written as length-prefixed sub-items by
 * calling the element type's own Write method. Each Read method loops over field headers until the
 * reader reports none left, creating the target object on first need and skipping field numbers it
 * does not handle. Nested messages are read between StartSubItem and EndSubItem, so the inner
 * reader stops at the element's length.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class MySerialize6 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the reader, or builds a fresh instance when obj is null, and returns it.
        /// Fields absent from the input keep whatever value obj already had, so passing an existing
        /// object merges the message into it.
        /// </summary>
        static rennotia.GS2C_Activity_Info_Res ReadGS2C_Activity_Info_Res(rennotia.GS2C_Activity_Info_Res obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop. Each handled case uses continue so it bypasses the
            // unknown-field handling after the switch.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created only when the first field arrives, and it is
                            // registered with the reader before any of its members are set.
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                            // If field 1 occurs again later in the same stream, that occurrence
                            // overwrites this value, so the last one read wins.
                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                            obj.activityId = source.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                            obj.activityType = source.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                            // Field 4 is a repeated 64-bit value. New values are appended after
                            // any already held by the existing list rather than replacing them.
                            var list = obj.noRoleGirlIds ?? new global::System.Collections.Generic.List<long>();
                            // Packed encoding puts all values in one length-delimited block, for
                            // example tag byte 0x22 (4 << 3 | 2), then a length, then a run of
                            // varints. HasSubValue keeps the loop going until that length is used
                            // up.
                            if (source.WireType == global::ProtoBuf.WireType.String)
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt64());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Unpacked encoding gives each value its own field-4 header. After
                                // the first value, TryReadFieldHeader consumes the next header
                                // only if it is field 4 again, and leaves any other header for the
                                // outer loop.
                                int field = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt64());
                                } while (source.TryReadFieldHeader(field));
                            }
                            continue;
                        }
                    case 5:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                            var target = obj;
                            // The current activityCount is passed to ReadActivity_Count as its
                            // starting object. The result replaces the member only when it is not
                            // null.
                            var existingActivityCount = target.activityCount;
                            // StartSubItem limits reading to this nested message's length prefix,
                            // so the nested reader's header loop stops at its end. EndSubItem must
                            // follow to return to the outer message.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var activityCount = ReadActivity_Count(existingActivityCount, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (activityCount is not null) target.activityCount = activityCount;
                            continue;
                        }
                    case 6:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                            var target = obj;
                            // Uses the same nested-message steps as field 5, with the existing
                            // payMonth as the starting object for ReadActivity_Pay_Month.
                            var existingPayMonth = target.payMonth;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var payMonth = ReadActivity_Pay_Month(existingPayMonth, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (payMonth is not null) target.payMonth = payMonth;
                            continue;
                        }
                }
                // Reached only for field numbers the switch does not handle. The object is still
                // created, so a message made only of unknown fields yields an instance rather than
                // null.
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                }
                // SkipField discards the payload of the unhandled field according to its wire
                // type, so an unrecognised number such as 7 is passed over and the loop moves on
                // to the next header.
                source.SkipField();
            }
            // Covers an empty message, where the loop body never runs. Because every path creates
            // obj when it is null, the method never returns null.
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
            return obj;
        }
        /// <summary>
        /// Writes the six BI_Activity members as varints under fields 1 to 6, omitting each one
        /// that is zero, so an all-zero record encodes to no bytes at all.
        /// </summary>
        static void WriteBI_Activity(rennotia.BI_Activity obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type comparison rejects derived types: an instance of a subclass goes to
            // ThrowUnexpectedSubtype instead of being written as the base type.
            if (((object)obj).GetType() != typeof(rennotia.BI_Activity))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Activity), obj.GetType()); }
            int activityId = obj.activityId;
            // Zero is the value a new object holds when the field is absent, so leaving it out
            // does not change what a fresh reader produces. For example, activityId 7 is written
            // as the two bytes 0x08 0x07.
            if (activityId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(activityId, dest);
            }
            int activityType = obj.activityType;
            if (activityType != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(activityType, dest);
            }
            int activeStatus = obj.activeStatus;
            if (activeStatus != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(activeStatus, dest);
            }
            // nextActiveTime is a 64-bit value written with WriteInt64 as a varint. Larger
            // magnitudes take more bytes, up to ten.
            long nextActiveTime = obj.nextActiveTime;
            if (nextActiveTime != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(nextActiveTime, dest);
            }
            int limitRoleLv = obj.limitRoleLv;
            if (limitRoleLv != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(limitRoleLv, dest);
            }
            int activitySlotId = obj.activitySlotId;
            if (activitySlotId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(activitySlotId, dest);
            }
        }

        /// <summary>
        /// Mirrors WriteBI_Activity: field numbers 1 to 6 map back to the same six members, and any
        /// other number is skipped after the object is ensured.
        /// </summary>
        static rennotia.BI_Activity ReadBI_Activity(rennotia.BI_Activity obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                            obj.activityId = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                            obj.activityType = source.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                            obj.activeStatus = source.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                            obj.nextActiveTime = source.ReadInt64();
                            continue;
                        }
                    case 5:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                            obj.limitRoleLv = source.ReadInt32();
                            continue;
                        }
                    case 6:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                            obj.activitySlotId = source.ReadInt32();
                            continue;
                        }
                }
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                }
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
            return obj;
        }
        /// <summary>
        /// Writes the error code, then one length-prefixed sub-message per list entry, each under
        /// its own field-2 header. The list is unpacked, so two activities produce two separate
        /// field-2 entries on the wire.
        /// </summary>
        static void WriteGS2C_Activity_List_Res(rennotia.GS2C_Activity_List_Res obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_Activity_List_Res))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_List_Res), obj.GetType()); }
            // errorCode has no zero check, unlike most fields here, so the reply always carries
            // field 1; a zero code is written as 0x08 0x00.
            int errorCode = obj.errorCode;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            }
            var activitys = obj.activitys;
            // A null list writes nothing for field 2, which gives the same bytes as an empty list.
            if (activitys is not null) foreach (var item in activitys)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // The sub-item token brackets the body written by WriteBI_Activity, and EndSubItem
                // completes its length prefix. Every StartSubItem must be paired with an
                // EndSubItem for the same item.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteBI_Activity(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Reads the error code into obj and appends each field-2 sub-message, as a separately
        /// built BI_Activity, to the existing activitys list.
        /// </summary>
        static rennotia.GS2C_Activity_List_Res ReadGS2C_Activity_List_Res(rennotia.GS2C_Activity_List_Res obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
                            var list = obj.activitys ?? new global::System.Collections.Generic.List<rennotia.BI_Activity>();
                            // The current field number is kept so that TryReadFieldHeader below
                            // continues only while consecutive headers are field 2. A field-2
                            // entry that appears later, after some other field, re-enters this
                            // case and appends again.
                            int field = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes ReadBI_Activity build a new record for each
                                // element, so elements are never merged into one another.
                                var activity = ReadBI_Activity(null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(activity);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                }
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
                }
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
            return obj;
        }
        /// <summary>
        /// Writes field 1 unconditionally, and fields 2, 3, 4, 10 and 11 only when non-zero. Field
        /// numbers 5 to 9 are not used by this message.
        /// </summary>
        static void WriteGS2C_Activity_SPA_Res(rennotia.GS2C_Activity_SPA_Res obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_Activity_SPA_Res))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_SPA_Res), obj.GetType()); }
            int errorCode = obj.errorCode;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            }
            int activityId = obj.activityId;
            if (activityId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(activityId, dest);
            }
            int leftCount = obj.leftCount;
            if (leftCount != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(leftCount, dest);
            }
            // noRoleGirlId is a 64-bit id written as a varint under tag byte 0x20 (4 << 3 | 0).
            long noRoleGirlId = obj.noRoleGirlId;
            if (noRoleGirlId != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(noRoleGirlId, dest);
            }
            int totalMaxCount = obj.totalMaxCount;
            if (totalMaxCount != default(int))
            {
                // Field 10 with wire type 0 gives tag byte 0x50 (10 << 3 | 0). Field numbers up to
                // 15 still fit in a single tag byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(totalMaxCount, dest);
            }
            int totalUseCount = obj.totalUseCount;
            if (totalUseCount != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(totalUseCount, dest);
            }
        }

        /// <summary>
        /// Reads the six known fields of the reply. A field numbered 5 to 9 falls through to
        /// SkipField, like any other unhandled number.
        /// </summary>
        static rennotia.GS2C_Activity_SPA_Res ReadGS2C_Activity_SPA_Res(rennotia.GS2C_Activity_SPA_Res obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                            obj.activityId = source.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                            obj.leftCount = source.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                            obj.noRoleGirlId = source.ReadInt64();
                            continue;
                        }
                    case 10:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                            obj.totalMaxCount = source.ReadInt32();
                            continue;
                        }
                    case 11:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                            obj.totalUseCount = source.ReadInt32();
                            continue;
                        }
                }
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                }
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
            return obj;
        }
        /// <summary>
        /// errorCode, buyPoseIndex and buyEnterIngot have no zero check, while activityId is left
        /// out when zero. A reply with every member zero therefore still encodes fields 1, 3 and 4,
        /// as 0x08 0x00 0x18 0x00 0x20 0x00.
        /// </summary>
        static void WriteGS2C_Activity_Start_SPA_Res(rennotia.GS2C_Activity_Start_SPA_Res obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_Activity_Start_SPA_Res))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Start_SPA_Res), obj.GetType()); }
            int errorCode = obj.errorCode;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            }
            int activityId = obj.activityId;
            if (activityId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(activityId, dest);
            }
            int buyPoseIndex = obj.buyPoseIndex;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(buyPoseIndex, dest);
            }
            int buyEnterIngot = obj.buyEnterIngot;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(buyEnterIngot, dest);
            }
        }

        /// <summary>
        /// Reads the four fields of the start reply into obj. When field 2 is absent, as the writer
        /// arranges for a zero activityId, activityId keeps its prior value.
        /// </summary>
        static rennotia.GS2C_Activity_Start_SPA_Res ReadGS2C_Activity_Start_SPA_Res(rennotia.GS2C_Activity_Start_SPA_Res obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                            obj.activityId = source.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                            obj.buyPoseIndex = source.ReadInt32();
                            continue;
                        }
                    case 4:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                            obj.buyEnterIngot = source.ReadInt32();
                            continue;
                        }
                }
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                }
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
            return obj;
        }
        /// <summary>
        /// The only field is written without a zero check, so even a zero code produces the two
        /// bytes 0x08 0x00 and the reply is never empty on the wire.
        /// </summary>
        static void WriteGS2C_Add_Friend_Res(rennotia.GS2C_Add_Friend_Res obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_Add_Friend_Res))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Friend_Res), obj.GetType()); }
            int errorCode = obj.errorCode;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            }
        }

        /// <summary>
        /// Any field number other than 1 is skipped, so extra fields in this reply leave obj
        /// unchanged.
        /// </summary>
        static rennotia.GS2C_Add_Friend_Res ReadGS2C_Add_Friend_Res(rennotia.GS2C_Add_Friend_Res obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Friend_Res(), source);
                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                }
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Friend_Res(), source);
                }
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Friend_Res(), source);
            return obj;
        }
        /// <summary>
        /// Writes a record nested in GS2C_Add_Role_Current_Life_Res. Neither member has a zero
        /// check, so every list element carries fields 1 and 2 even when they are zero.
        /// </summary>
        static void WriteRoleCurrentLife(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife), obj.GetType()); }
            long roleWarShipId = obj.roleWarShipId;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(roleWarShipId, dest);
            }
            int roleCurrentLife = obj.roleCurrentLife;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(roleCurrentLife, dest);
            }
        }

        /// <summary>
        /// Rebuilds one RoleCurrentLife from inside its sub-item. The list reader calls it with
        /// null for each element, so each call returns a new record.
        /// </summary>
        static rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife ReadRoleCurrentLife(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
                            obj.roleWarShipId = source.ReadInt64();
                            continue;
                        }
                    case 2:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
                            obj.roleCurrentLife = source.ReadInt32();
                            continue;
                        }
                }
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
                }
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
            return obj;
        }
        /// <summary>
        /// Writes errorCode and money without zero checks, then one field-3 sub-message per
        /// roleCurrentLife entry. A null list adds nothing.
        /// </summary>
        static void WriteGS2C_Add_Role_Current_Life_Res(rennotia.GS2C_Add_Role_Current_Life_Res obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_Add_Role_Current_Life_Res))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Current_Life_Res), obj.GetType()); }
            int errorCode = obj.errorCode;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            }
            // money, like errorCode, is written even at zero, so it appears as 0x10 0x00 rather
            // than being omitted.
            int money = obj.money;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(money, dest);
            }
            var roleCurrentLife = obj.roleCurrentLife;
            if (roleCurrentLife is not null) foreach (var item in roleCurrentLife)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // Each element is framed as its own length-delimited item with tag 0x1A (3 << 3 |
                // 2), which lets the reader bound ReadRoleCurrentLife to that element's bytes.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteRoleCurrentLife(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Reads fields 1 and 2 into obj and appends every field-3 sub-message, as a new
        /// RoleCurrentLife, to the existing roleCurrentLife list.
        /// </summary>
        static rennotia.GS2C_Add_Role_Current_Life_Res ReadGS2C_Add_Role_Current_Life_Res(rennotia.GS2C_Add_Role_Current_Life_Res obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                            obj.errorCode = source.ReadInt32();
                            continue;
                        }
                    case 2:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                            obj.money = source.ReadInt32();
                            continue;
                        }
                    case 3:
                        {
                            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                            var list = obj.roleCurrentLife ?? new global::System.Collections.Generic.List<rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife>();
                            // Consecutive field-3 entries are read in one pass through
                            // TryReadFieldHeader. A header for any other field ends the pass and
                            // returns control to the outer loop.
                            int field = source.FieldNumber;
                            do
                            {
                                // Each element sits between StartSubItem and EndSubItem so that
                                // ReadRoleCurrentLife's own header loop ends at the element
                                // boundary instead of consuming later fields of the outer message.
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var currentLife = ReadRoleCurrentLife(null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(currentLife);
                            } while (source.TryReadFieldHeader(field));
                            continue;
                        }
                }
                if (obj is null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                }
                source.SkipField();
            }
            if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
            return obj;
        }
        /// <summary>
        /// Writes field 1 with no zero check, and fields 2 and 3 only when non-zero. A reply whose
        /// three members are all zero encodes as just 0x08 0x00.
        /// </summary>
        static void WriteGS2C_Add_Role_Current_Life_Use_Res(rennotia.GS2C_Add_Role_Current_Life_Use_Res obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res))
            { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res), obj.GetType()); }
            int errorCode = obj.errorCode;
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
            }
            int freeAddNum = obj.freeAddNum;
            if (freeAddNum != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(freeAddNum, dest);
            }
            int consumeMoney = obj.consumeMoney;
            if (consumeMoney != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(consumeMoney, dest);
            }
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
