/*
 * Converts four nested commander records (stat block, skill list, training modifiers, potion
 * counts) to and from the protobuf wire format, one writer/reader pair per record type. Each
 * writer emits field headers and varint-encoded Int32 values in ascending field-number order. Each
 * reader loops over incoming field headers and assigns each value to the matching member, creating
 * the target object only when it is first needed. Field numbers are the contract between a writer
 * and its reader, so a number changed in one must be changed in the other. All methods are static
 * and hold no state beyond the ProtoWriter or ProtoReader they are given.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using rennotia;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class MySerialize1 : TypeModel
    {

        /// <summary>
        /// Writes the fifteen stat fields of a non-null Role_General_Property, using field numbers
        /// 1–8 and 21–27. Any member equal to -1 is left out of the output entirely. A null obj
        /// throws NullReferenceException at the type check, before anything is written.
        /// </summary>
        private static void WriteRole_General_Property(rennotia.Role_General.Role_General_Property obj, ProtoWriter dest)
        {
            // Requires the exact runtime type: a derived instance is rejected instead of being
            // written without its extra members, because this writer only knows the base layout.
            if (obj.GetType() != typeof(rennotia.Role_General.Role_General_Property)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Property), obj.GetType());

            {
                int value = obj.maxSeaAttack;
                // -1 is treated as "not set" and is not written. When read back, the member keeps
                // whatever value the target object already holds (the passed-in instance, or a new
                // one's initial value). A stored -1 therefore survives a round trip only if that
                // is what the target starts with.
                if (value != -1)
                {
                    // The header is the varint of (field << 3) | wire type. For field 1 with
                    // Variant (0) that is 8, which fits in one byte.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    // Int32 varints sign-extend negative numbers to 64 bits, so a value such as -5
                    // takes 10 bytes while 0–127 take 1 byte. -1 never reaches this line because
                    // of the guard above.
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.minSeaAttack;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.maxSubmarineAttack;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.minSubmarineAttack;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.warShipDefense;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.skillAddition;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.maxLife;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.range;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                // Numbering jumps from 8 to 21, and numbers 9–20 are not used by this type. Field
                // 21 gives the tag (21 << 3) | 0 = 168, which is at least 128 and so needs a
                // two-byte varint header.
                int value = obj.generalChivalrous;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.generalCommand;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.generalIntelligence;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.powerInitial;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.powerTimeUp;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.powerAttackedUp;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


            {
                int value = obj.powerAttackUp;
                if (value != -1)
                {
                    ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }


        }

        /// <summary>
        /// Reads a Role_General_Property from the current message or sub-item. When obj is
        /// non-null, values are merged into that instance and members absent from the stream keep
        /// their current values. Otherwise a new instance is created, and one is always returned,
        /// even for empty input.
        /// </summary>
        private static rennotia.Role_General.Role_General_Property ReadRole_General_Property(rennotia.Role_General.Role_General_Property obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
            // which ends the loop. Each positive result is the field number of the next value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created lazily on the first field. NoteObject registers
                        // it with the reader so protobuf-net's object tracking can refer back to
                        // it. This happens before any member is assigned.
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        // Each occurrence overwrites the member, so if field 1 appears twice, for
                        // example with 10 and then 12, the result is 12.
                        obj.maxSeaAttack = (int)source.ReadInt32();
                        continue;

                    case 2:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.minSeaAttack = (int)source.ReadInt32();
                        continue;

                    case 3:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.maxSubmarineAttack = (int)source.ReadInt32();
                        continue;

                    case 4:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.minSubmarineAttack = (int)source.ReadInt32();
                        continue;

                    case 5:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.warShipDefense = (int)source.ReadInt32();
                        continue;

                    case 6:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.skillAddition = (int)source.ReadInt32();
                        continue;

                    case 7:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.maxLife = (int)source.ReadInt32();
                        continue;

                    case 8:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.range = (int)source.ReadInt32();
                        continue;

                    // These case numbers must mirror the headers in WriteRole_General_Property.
                    // Swapping two of them would load one stat into another member without any
                    // error.
                    case 21:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.generalChivalrous = (int)source.ReadInt32();
                        continue;

                    case 22:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.generalCommand = (int)source.ReadInt32();
                        continue;

                    case 23:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.generalIntelligence = (int)source.ReadInt32();
                        continue;

                    case 24:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.powerInitial = (int)source.ReadInt32();
                        continue;

                    case 25:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.powerTimeUp = (int)source.ReadInt32();
                        continue;

                    case 26:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.powerAttackedUp = (int)source.ReadInt32();
                        continue;

                    case 27:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        obj.powerAttackUp = (int)source.ReadInt32();
                        continue;

                    // Unknown field numbers, such as 9–20 or anything newer, are consumed with
                    // SkipField rather than rejected, so the other fields in the message still
                    // load.
                    default:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
                        source.SkipField();
                        break;
                }
            }
            // Reached when the input held no fields at all, or when obj was null and nothing
            // created it. This guarantees the caller never receives null.
            if (obj is null) { obj = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes a non-null Role_General_Skill's skillIds list as repeated field 1. Values are
        /// written in list order, which is the order the reader appends them.
        /// </summary>
        private static void WriteRole_General_Skill(rennotia.Role_General.Role_General_Skill obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(rennotia.Role_General.Role_General_Skill)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Skill), obj.GetType());

            {
                List<int> value = obj.skillIds;
                // A null list and an empty list both produce no bytes, so a reader cannot tell
                // them apart. After a read, skillIds stays as the target object had it.
                if (value != null)
                {
                    // Each element gets its own header (the unpacked form). For example, [3, 7]
                    // becomes the bytes 0x08 0x03 0x08 0x07.
                    foreach (int item in value)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                        ProtoWriter.WriteInt32((int)item, dest);
                    }
                }
            }


        }

        /// <summary>
        /// Reads skillIds for a Role_General_Skill, appending to any list the passed-in obj already
        /// has. Reading into an object that already holds [1] from a stream carrying [2] gives [1,
        /// 2], not [2].
        /// </summary>
        private static rennotia.Role_General.Role_General_Skill ReadRole_General_Skill(rennotia.Role_General.Role_General_Skill obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Skill(); ProtoReader.NoteObject(obj, source); }
                        var dest = obj.skillIds;
                        // The class always holds its list, so values are appended to it. This
                        // append behaviour is what merges repeated reads.

                        // Accepts both encodings of a repeated int: individual Variant records, as
                        // this file's writer produces, or a single length-delimited packed block
                        // (wire type String, header 0x0A for field 1).
                        if (source.WireType != WireType.String)
                        {
                            // The field number is saved so that TryReadFieldHeader consumes the
                            // next header only if it repeats the same field. A run of consecutive
                            // field-1 records is gathered in this one pass, and any other header
                            // is left for the outer loop.
                            int num2 = source.FieldNumber;
                            do
                            {
                                dest.Add(
                                (int)source.ReadInt32());

                            } while (source.TryReadFieldHeader(num2));
                        }
                        else
                        {
                            // StartSubItem reads the block length and limits reading to that
                            // block. For bytes 0x0A 0x02 0x03 0x07 it yields the values 3 and 7.
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside the packed block, so
                            // the loop stops exactly at the block's end.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                dest.Add(
                                    (int)source.ReadInt32());
                            }
                            // Must be paired with the StartSubItem token above to restore the
                            // outer read position and limit. Skipping it would leave the reader
                            // confined to the finished block.
                            ProtoReader.EndSubItem(val, source);
                        }
                        continue;

                    default:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Skill(); ProtoReader.NoteObject(obj, source); }
                        // Unknown fields are skipped without discarding the skills already read.
                        source.SkipField();
                        break;
                }
            }
            // An input with no fields still yields an object. Its skillIds is whatever a new
            // instance holds, because no list is created here.
            if (obj is null) { obj = new rennotia.Role_General.Role_General_Skill(); ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes the seven modifier fields (1–7) of a non-null Role_General_Culture. Unlike the
        /// stat writer, every member is written unconditionally, including 0 and negative values.
        /// </summary>
        private static void WriteRole_General_Culture(rennotia.Role_General.Role_General_Culture obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(rennotia.Role_General.Role_General_Culture)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Culture), obj.GetType());

            {
                // No sentinel check here. cultureNum 0 is still sent as 0x08 0x00, so the reader
                // always overwrites the member with the sender's value.
                int value = obj.cultureNum;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.baseCommandMod;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.baseIntelligenceMod;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.baseChivalrousMod;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.tempCommandMod;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.tempIntelligenceMod;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.tempChivalrousMod;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


        }

        /// <summary>
        /// Reads Role_General_Culture fields 1–7 into obj, or into a new instance when obj is null.
        /// Any field missing from the stream leaves the member at its existing value.
        /// </summary>
        private static rennotia.Role_General.Role_General_Culture ReadRole_General_Culture(rennotia.Role_General.Role_General_Culture obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        obj.cultureNum = (int)source.ReadInt32();
                        continue;

                    case 2:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        obj.baseCommandMod = (int)source.ReadInt32();
                        continue;

                    case 3:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        obj.baseIntelligenceMod = (int)source.ReadInt32();
                        continue;

                    case 4:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        obj.baseChivalrousMod = (int)source.ReadInt32();
                        continue;

                    case 5:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        obj.tempCommandMod = (int)source.ReadInt32();
                        continue;

                    case 6:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        obj.tempIntelligenceMod = (int)source.ReadInt32();
                        continue;

                    case 7:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        obj.tempChivalrousMod = (int)source.ReadInt32();
                        continue;

                    // Numbers outside 1–7 are skipped so that extra fields do not stop the read.
                    default:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
                        source.SkipField();
                        break;
                }
            }
            // Ensures an empty message still returns a non-null Role_General_Culture.
            if (obj is null) { obj = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(obj, source); }
            return obj;
        }

        /// <summary>
        /// Writes eighteen potion counts of a non-null Role_General_Pharmacy, in three groups of
        /// six: fields 1–6, 11–16 and 21–26. Every value is written, including zero.
        /// </summary>
        private static void WriteRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(rennotia.Role_General.Role_General_Pharmacy)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Pharmacy), obj.GetType());

            {
                int value = obj.pharmacyCommand1Num;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyCommand2Num;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyCommand3Num;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyCommand4Num;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyCommand5Num;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyCommand6Num;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                // The second group starts at 11, leaving 7–10 unused. Fields 11–15 still fit a
                // one-byte header, since (15 << 3) = 120 is below 128. Field 16 gives 128 and
                // needs two bytes.
                int value = obj.pharmacyIntelligence1Num;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyIntelligence2Num;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyIntelligence3Num;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyIntelligence4Num;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyIntelligence5Num;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyIntelligence6Num;
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                // The third group starts at 21, whose tag 168 takes a two-byte header. Each count
                // in this group therefore costs at least three bytes.
                int value = obj.pharmacyChivalrous1Num;
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyChivalrous2Num;
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyChivalrous3Num;
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyChivalrous4Num;
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyChivalrous5Num;
                ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


            {
                int value = obj.pharmacyChivalrous6Num;
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value, dest);
            }


        }

        /// <summary>
        /// Reads the eighteen potion counts into obj, or into a new instance. Unlisted numbers such
        /// as 7–10 or 17–20 fall through to the default branch and are skipped.
        /// </summary>
        private static rennotia.Role_General.Role_General_Pharmacy ReadRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyCommand1Num = (int)source.ReadInt32();
                        continue;

                    case 2:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyCommand2Num = (int)source.ReadInt32();
                        continue;

                    case 3:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyCommand3Num = (int)source.ReadInt32();
                        continue;

                    case 4:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyCommand4Num = (int)source.ReadInt32();
                        continue;

                    case 5:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyCommand5Num = (int)source.ReadInt32();
                        continue;

                    case 6:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyCommand6Num = (int)source.ReadInt32();
                        continue;

                    // The second group begins at field 11 and must match the writer's numbering
                    // for the intelligence counts.
                    case 11:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyIntelligence1Num = (int)source.ReadInt32();
                        continue;

                    case 12:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyIntelligence2Num = (int)source.ReadInt32();
                        continue;

                    case 13:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyIntelligence3Num = (int)source.ReadInt32();
                        continue;

                    case 14:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyIntelligence4Num = (int)source.ReadInt32();
                        continue;

                    case 15:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyIntelligence5Num = (int)source.ReadInt32();
                        continue;

                    case 16:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyIntelligence6Num = (int)source.ReadInt32();
                        continue;

                    // The third group begins at field 21 and must match the writer's numbering for
                    // the chivalrous counts.
                    case 21:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyChivalrous1Num = (int)source.ReadInt32();
                        continue;

                    case 22:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyChivalrous2Num = (int)source.ReadInt32();
                        continue;

                    case 23:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyChivalrous3Num = (int)source.ReadInt32();
                        continue;

                    case 24:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyChivalrous4Num = (int)source.ReadInt32();
                        continue;

                    case 25:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyChivalrous5Num = (int)source.ReadInt32();
                        continue;

                    case 26:
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        obj.pharmacyChivalrous6Num = (int)source.ReadInt32();
                        continue;

                    default:
                        // The object is created before skipping, so even a message made up only of
                        // unknown fields returns an instance that has been noted with the reader.
                        if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
                        source.SkipField();
                        break;
                }
            }
            // Reached only when the stream held no fields and no obj was passed in. A new, empty
            // Role_General_Pharmacy is returned instead of null.
            if (obj is null) { obj = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(obj, source); }
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
