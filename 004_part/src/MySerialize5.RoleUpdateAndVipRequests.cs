/*
 * Converts client request objects to and from the protobuf wire format, with one private static
 * Write and Read pair per message type. Each pair uses the same field numbers and wire types, so a
 * written object reads back into an equal one. Every Write first demands the exact declared type,
 * then emits fields in ascending field-number order. Null strings and a false useChangeNameCard
 * are left out, while numeric fields and funcSwitch are always written. Every Read loops over
 * field headers until the reader reports 0, creates the result on the first field, registers it
 * with NoteObject and then fills it. The methods share no state; all of it lives in the
 * ProtoWriter or ProtoReader passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : global::ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Takes an existing instance to merge into, or null. The message defines no fields, so
        /// every field present is consumed and dropped. The result is the passed instance, or a new
        /// empty one when null was passed.
        /// </summary>
        private static rennotia.C2GS_TreasureIsland_Initial_Req ReadC2GS_TreasureIsland_Initial_Req(rennotia.C2GS_TreasureIsland_Initial_Req value, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message, which
            // ends the loop. A payload with no fields never enters the loop body.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // The object is created before its field is consumed, so a message holding only
                // unknown fields still yields a registered instance.
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_TreasureIsland_Initial_Req(), source);
                
                // SkipField moves past the payload according to its wire type. Without it, the
                // next ReadFieldHeader would start inside the unread payload and misread the
                // stream.
                source.SkipField();
                continue;
            }
            // Reached when the input held no fields at all, so the method never returns null.
            if (value == null)
                ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_TreasureIsland_Initial_Req(), source);
            return value;
		}

        private static void WriteC2GS_TreasureIsland_Lottery_Req(rennotia.C2GS_TreasureIsland_Lottery_Req obj, ProtoBuf.ProtoWriter dest)
        {
			// The runtime type is compared exactly, so a subclass instance throws instead of being
			// written as the base type, because no subtype marker goes on the wire. A null obj
			// also fails here, since GetType is called on it.
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_TreasureIsland_Lottery_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_TreasureIsland_Lottery_Req), ((object)obj).GetType());
            int lotteryCount = obj.lotteryCount;
            // lotteryCount is written even when it is 0. For a lotteryCount of 5 the output is
            // header byte 0x08 (field 1 shifted left 3 bits, wire type 0), followed by 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // A plain varint is used, so values 0 to 127 take one byte, while a negative count is
            // sign-extended to 64 bits and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(lotteryCount, dest);
		}
        /// <summary>
        /// When value is non-null, fields found in the stream overwrite it in place and absent ones
        /// keep their current values. If lotteryCount appears twice, the second read wins because
        /// each read assigns.
        /// </summary>
        private static rennotia.C2GS_TreasureIsland_Lottery_Req ReadC2GS_TreasureIsland_Lottery_Req(rennotia.C2GS_TreasureIsland_Lottery_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* lotteryCount*/: {
                        // NoteObject registers the newly created instance with the reader before
                        // any data is assigned to it.
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_TreasureIsland_Lottery_Req(), source);
                        value.lotteryCount = source.ReadInt32();
                        break;
                    }
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_TreasureIsland_Lottery_Req(), source);
                        // A field number this type does not define is consumed and dropped, so a
                        // payload carrying extra fields still reads.
                        source.SkipField(); // unknown
                        break;
                    }
                }
            // Covers an empty payload: the result is a fresh instance with lotteryCount left at
            // its default.
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_TreasureIsland_Lottery_Req(), source);
            return value;
		}

        private static void WriteC2GS_Update_Role_Avatar_Req(rennotia.C2GS_Update_Role_Avatar_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Update_Role_Avatar_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Update_Role_Avatar_Req), ((object)obj).GetType());
            string roleAvatar = obj.roleAvatar;
            // A null roleAvatar emits nothing. An empty string is not null, so it is still written
            // as header 0x0A (field 1, wire type 2) followed by length 0.
            if (roleAvatar != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(roleAvatar, dest);
            }
		}
        private static rennotia.C2GS_Update_Role_Avatar_Req ReadC2GS_Update_Role_Avatar_Req(rennotia.C2GS_Update_Role_Avatar_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    // Because of the null check, only a non-null result from ReadString replaces
                    // roleAvatar; otherwise the instance keeps its existing value.
                    case 1 /* roleAvatar*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Avatar_Req(), source); {  rennotia.C2GS_Update_Role_Avatar_Req target = value;  string roleAvatar = source.ReadString();  if (roleAvatar != null)  target.roleAvatar = roleAvatar;  } break;
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Avatar_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Avatar_Req(), source);
            return value;
		}

        private static void WriteC2GS_Update_Role_Birthday_Req(rennotia.C2GS_Update_Role_Birthday_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Update_Role_Birthday_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Update_Role_Birthday_Req), ((object)obj).GetType());
            // No format check is applied to roleBirthday, so any string, including an empty one,
            // is written unchanged.
            string roleBirthday = obj.roleBirthday;
            if (roleBirthday != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(roleBirthday, dest);
            }
		}
        private static rennotia.C2GS_Update_Role_Birthday_Req ReadC2GS_Update_Role_Birthday_Req(rennotia.C2GS_Update_Role_Birthday_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    // Same rule as the other string fields: only a non-null read replaces
                    // roleBirthday, and if the field repeats, the last occurrence wins.
                    case 1 /* roleBirthday*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Birthday_Req(), source); {  rennotia.C2GS_Update_Role_Birthday_Req target = value;  string roleBirthday = source.ReadString();  if (roleBirthday != null)  target.roleBirthday = roleBirthday;  } break;
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Birthday_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Birthday_Req(), source);
            return value;
		}

        private static void WriteC2GS_Update_Role_Family_Req(rennotia.C2GS_Update_Role_Family_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Update_Role_Family_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Update_Role_Family_Req), ((object)obj).GetType());
            // roleFamilyId is always written, so 0 is sent explicitly as 0x08 0x00 rather than
            // being omitted.
            int roleFamilyId = obj.roleFamilyId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(roleFamilyId, dest);
		}
        private static rennotia.C2GS_Update_Role_Family_Req ReadC2GS_Update_Role_Family_Req(rennotia.C2GS_Update_Role_Family_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* roleFamilyId*/: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Family_Req(), source);
                        value.roleFamilyId = source.ReadInt32();
                        break;
                    }
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Family_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Family_Req(), source);
            return value;
		}

        private static void WriteC2GS_Update_Role_Fleet_Name_Msg_Req(rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req obj, ProtoBuf.ProtoWriter dest)
        {
			// The message has no fields, so nothing is written after the type check and the
			// encoded message is zero bytes long.
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req), ((object)obj).GetType());
		}
        /// <summary>
        /// No field number is recognized, so the switch has only a default branch and every
        /// incoming field is discarded.
        /// </summary>
        private static rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req ReadC2GS_Update_Role_Fleet_Name_Msg_Req(rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req(), source);
            return value;
		}

        private static void WriteC2GS_Update_Role_Fleet_Name_Req(rennotia.C2GS_Update_Role_Fleet_Name_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Update_Role_Fleet_Name_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Update_Role_Fleet_Name_Req), ((object)obj).GetType());
            // A null roleFleetName is left off the wire, and on reading the member keeps whatever
            // value it already had.
            string roleFleetName = obj.roleFleetName;
            if (roleFleetName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(roleFleetName, dest);
            }
		}
        private static rennotia.C2GS_Update_Role_Fleet_Name_Req ReadC2GS_Update_Role_Fleet_Name_Req(rennotia.C2GS_Update_Role_Fleet_Name_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    // A later roleFleetName field replaces an earlier one, so the last occurrence
                    // in the stream wins.
                    case 1 /* roleFleetName*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Fleet_Name_Req(), source); {  rennotia.C2GS_Update_Role_Fleet_Name_Req target = value;  string roleFleetName = source.ReadString();  if (roleFleetName != null)  target.roleFleetName = roleFleetName;  } break;
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Fleet_Name_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Fleet_Name_Req(), source);
            return value;
		}

        private static void WriteC2GS_Update_Role_Girl_Name_Req(rennotia.C2GS_Update_Role_Girl_Name_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Update_Role_Girl_Name_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Update_Role_Girl_Name_Req), ((object)obj).GetType());
            // roleGirlId is always written as a varint. For example, an id of 300 becomes the
            // bytes 0x08, 0xAC, 0x02.
            long roleGirlId = obj.roleGirlId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, dest);
            // roleGirlName is optional on the wire. Omitting it while still sending roleGirlId is
            // valid, and the reader then keeps the member's current value.
            string roleGirlName = obj.roleGirlName;
            if (roleGirlName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(roleGirlName, dest);
            }
            bool useChangeNameCard = obj.useChangeNameCard;
            // useChangeNameCard is written only when true, giving 0x18 0x01 (field 3, wire type
            // 0). False produces no bytes, so reading into an existing instance leaves its prior
            // value in place.
            if (useChangeNameCard)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(useChangeNameCard, dest);
            }
		}
        /// <summary>
        /// Fields may arrive in any order. Each case creates the instance if needed and assigns
        /// only its own member.
        /// </summary>
        private static rennotia.C2GS_Update_Role_Girl_Name_Req ReadC2GS_Update_Role_Girl_Name_Req(rennotia.C2GS_Update_Role_Girl_Name_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* roleGirlId*/: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Girl_Name_Req(), source);
                        // ReadInt64 matches the Int64 write, so the full 64-bit range of
                        // roleGirlId comes back unchanged.
                        value.roleGirlId = source.ReadInt64();
                        break;
                    }
                    case 2 /* roleGirlName*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Girl_Name_Req(), source); {  rennotia.C2GS_Update_Role_Girl_Name_Req target = value;  string roleGirlName = source.ReadString();  if (roleGirlName != null)  target.roleGirlName = roleGirlName;  } break;
                    case 3 /* useChangeNameCard*/: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Girl_Name_Req(), source);
                        value.useChangeNameCard = source.ReadBoolean();
                        break;
                    }
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Girl_Name_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_Girl_Name_Req(), source);
            return value;
		}

        private static void WriteC2GS_Update_Role_School_Name_Req(rennotia.C2GS_Update_Role_School_Name_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Update_Role_School_Name_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Update_Role_School_Name_Req), ((object)obj).GetType());
            // schoolName follows the same null-skip rule: null sends nothing, and an empty string
            // is still sent with length 0.
            string schoolName = obj.schoolName;
            if (schoolName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(schoolName, dest);
            }
		}
        private static rennotia.C2GS_Update_Role_School_Name_Req ReadC2GS_Update_Role_School_Name_Req(rennotia.C2GS_Update_Role_School_Name_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* schoolName*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_School_Name_Req(), source); {  rennotia.C2GS_Update_Role_School_Name_Req target = value;  string schoolName = source.ReadString();  if (schoolName != null)  target.schoolName = schoolName;  } break;
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_School_Name_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Update_Role_School_Name_Req(), source);
            return value;
		}

        private static void WriteC2GS_Vip_Func_Switch_Req(rennotia.C2GS_Vip_Func_Switch_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Vip_Func_Switch_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Vip_Func_Switch_Req), ((object)obj).GetType());
            // funcSwitch is always written, so false goes out explicitly as 0x08 0x00.
            // useChangeNameCard, by contrast, is dropped when false.
            bool funcSwitch = obj.funcSwitch;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(funcSwitch, dest);
		}
        private static rennotia.C2GS_Vip_Func_Switch_Req ReadC2GS_Vip_Func_Switch_Req(rennotia.C2GS_Vip_Func_Switch_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* funcSwitch*/: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Func_Switch_Req(), source);
                        // Because false is sent explicitly, reading a payload from the writer
                        // above always overwrites funcSwitch, even on a merged instance.
                        value.funcSwitch = source.ReadBoolean();
                        break;
                    }
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Func_Switch_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Func_Switch_Req(), source);
            return value;
		}

        private static void WriteC2GS_Vip_Get_Info_Req(rennotia.C2GS_Vip_Get_Info_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Vip_Get_Info_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Vip_Get_Info_Req), ((object)obj).GetType());
            // level is sent even when it is 0, under the same 0x08 header as every other field-1
            // varint in these messages.
            int level = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		}
        private static rennotia.C2GS_Vip_Get_Info_Req ReadC2GS_Vip_Get_Info_Req(rennotia.C2GS_Vip_Get_Info_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* level*/: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Get_Info_Req(), source);
                        // A stream that omits field 1 leaves level at the instance's current or
                        // default value.
                        value.level = source.ReadInt32();
                        break;
                    }
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Get_Info_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Get_Info_Req(), source);
            return value;
		}

        private static void WriteC2GS_Vip_Get_List_Req(rennotia.C2GS_Vip_Get_List_Req obj, ProtoBuf.ProtoWriter dest)
        {
			// Only the exact-type check runs, so the output is empty.
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Vip_Get_List_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Vip_Get_List_Req), ((object)obj).GetType());
		}
        /// <summary>
        /// Always returns an instance with no members set by the stream, whatever fields the stream
        /// carries.
        /// </summary>
        private static rennotia.C2GS_Vip_Get_List_Req ReadC2GS_Vip_Get_List_Req(rennotia.C2GS_Vip_Get_List_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Get_List_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Get_List_Req(), source);
            return value;
		}

        private static void WriteC2GS_Vip_Get_Player_Req(rennotia.C2GS_Vip_Get_Player_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Vip_Get_Player_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Vip_Get_Player_Req), ((object)obj).GetType());
		}
        /// <summary>
        /// Every field is skipped, and the result is the passed instance or a new empty one.
        /// </summary>
        private static rennotia.C2GS_Vip_Get_Player_Req ReadC2GS_Vip_Get_Player_Req(rennotia.C2GS_Vip_Get_Player_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Get_Player_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Vip_Get_Player_Req(), source);
            return value;
		}

        private static void WriteC2GS_Week_Magazine_Ranking_Req(rennotia.C2GS_Week_Magazine_Ranking_Req obj, ProtoBuf.ProtoWriter dest)
        {
			// Fieldless message: after the type check nothing is emitted.
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2GS_Week_Magazine_Ranking_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Week_Magazine_Ranking_Req), ((object)obj).GetType());
		}
        /// <summary>
        /// Reads like the other fieldless requests: all fields are skipped and a non-null instance
        /// is returned.
        /// </summary>
        private static rennotia.C2GS_Week_Magazine_Ranking_Req ReadC2GS_Week_Magazine_Ranking_Req(rennotia.C2GS_Week_Magazine_Ranking_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Week_Magazine_Ranking_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2GS_Week_Magazine_Ranking_Req(), source);
            return value;
		}

        /// <summary>
        /// Each of the four strings is optional on the wire. Only non-null ones are written, in
        /// field order 1 to 4.
        /// </summary>
        private static void WriteC2LS_Account_Bind_Req(rennotia.C2LS_Account_Bind_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2LS_Account_Bind_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Account_Bind_Req), ((object)obj).GetType());
            string accountName = obj.accountName;
            if (accountName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(accountName, dest);
            }
            string password = obj.password;
            if (password != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(password, dest);
            }
            string deviceUniqueID = obj.deviceUniqueID;
            if (deviceUniqueID != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(deviceUniqueID, dest);
            }
            string cooperateID = obj.cooperateID;
            if (cooperateID != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(cooperateID, dest);
            }
		}
        /// <summary>
        /// A partial payload, for instance one holding only field 3, yields an instance with
        /// deviceUniqueID set and the other three members left at their constructor values.
        /// </summary>
        private static rennotia.C2LS_Account_Bind_Req ReadC2LS_Account_Bind_Req(rennotia.C2LS_Account_Bind_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* accountName*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Bind_Req(), source); {  rennotia.C2LS_Account_Bind_Req target = value;  string accountName = source.ReadString();  if (accountName != null)  target.accountName = accountName;  } break;
                    case 2 /* password*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Bind_Req(), source); {  rennotia.C2LS_Account_Bind_Req target = value;  string password = source.ReadString();  if (password != null)  target.password = password;  } break;
                    case 3 /* deviceUniqueID*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Bind_Req(), source); {  rennotia.C2LS_Account_Bind_Req target = value;  string deviceUniqueID = source.ReadString();  if (deviceUniqueID != null)  target.deviceUniqueID = deviceUniqueID;  } break;
                    case 4 /* cooperateID*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Bind_Req(), source); {  rennotia.C2LS_Account_Bind_Req target = value;  string cooperateID = source.ReadString();  if (cooperateID != null)  target.cooperateID = cooperateID;  } break;
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Bind_Req(), source);
                        // Field numbers above 4, or any other undefined number, are consumed here
                        // without touching the instance.
                        source.SkipField(); // unknown
                        break;
                    }
                }
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Bind_Req(), source);
            return value;
		}

        /// <summary>
        /// Field numbers belong to each message separately. Here cooperateID is field 3, while in
        /// the bind request it is field 4, so the two layouts are not interchangeable.
        /// </summary>
        private static void WriteC2LS_Account_Code_Req(rennotia.C2LS_Account_Code_Req obj, ProtoBuf.ProtoWriter dest)
        {
			if((object)((object)obj).GetType() != (object)typeof(rennotia.C2LS_Account_Code_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Account_Code_Req), ((object)obj).GetType());
            string accountName = obj.accountName;
            if (accountName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(accountName, dest);
            }
            string invitationCode = obj.invitationCode;
            if (invitationCode != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(invitationCode, dest);
            }
            string cooperateID = obj.cooperateID;
            if (cooperateID != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(cooperateID, dest);
            }
		}
        /// <summary>
        /// A field 4 arriving here is not mapped to any member. It falls to the default branch and
        /// is skipped.
        /// </summary>
        private static rennotia.C2LS_Account_Code_Req ReadC2LS_Account_Code_Req(rennotia.C2LS_Account_Code_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
                switch(fieldNumber)
                {
                    case 1 /* accountName*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Code_Req(), source); {  rennotia.C2LS_Account_Code_Req target = value;  string accountName = source.ReadString();  if (accountName != null)  target.accountName = accountName;  } break;
                    case 2 /* invitationCode*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Code_Req(), source); {  rennotia.C2LS_Account_Code_Req target = value;  string invitationCode = source.ReadString();  if (invitationCode != null)  target.invitationCode = invitationCode;  } break;
                    case 3 /* cooperateID*/: if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Code_Req(), source); {  rennotia.C2LS_Account_Code_Req target = value;  string cooperateID = source.ReadString();  if (cooperateID != null)  target.cooperateID = cooperateID;  } break;
                    default: {
                        if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Code_Req(), source);
                        source.SkipField(); // unknown
                        break;
                    }
                }
            // Guarantees a non-null result when the stream holds no fields.
            if (value == null) ProtoBuf.ProtoReader.NoteObject(value = new rennotia.C2LS_Account_Code_Req(), source);
            return value;
		}
}
