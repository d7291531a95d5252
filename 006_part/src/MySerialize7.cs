using System;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel {
	private readonly Type[] knownTypes;
	
	// writers, for each type that was encountered

	private static void WriteGS2C_Beauty_Buy_Tcount_Res(global::rennotia.GS2C_Beauty_Buy_Tcount_Res obj, ProtoBuf.ProtoWriter dest) {
		// The exact-type check makes a subclass instance throw instead of being written as its
		// base type, because this writer has no way to record a subtype on the wire.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Buy_Tcount_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Buy_Tcount_Res), obj.GetType());
		global::System.Int32 val0 = obj.errorCode;
		// errorCode is written even when it is zero, so every response carries field 1. Its header
		// byte is (1 << 3) | 0 = 0x08.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// A negative Int32 is written as a sign-extended varint, so -1 takes 10 bytes while 0
		// takes one.
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int32 val1 = obj.freeTCount;
		// A freeTCount of zero is left off the wire. The reader then leaves the constructor's
		// value in place, so a constructor default other than zero would not round-trip.
		if(val1 != default(global::System.Int32)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		}
	}
	/// <summary>
	/// obj may be null or an existing instance. Fields found on the wire overwrite its members, and
	/// fields that are absent keep their current values.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_Buy_Tcount_Res ReadGS2C_Beauty_Buy_Tcount_Res(global::rennotia.GS2C_Beauty_Buy_Tcount_Res obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// The instance is created on the first field and passed to NoteObject before any
				// member is set, so reference tracking sees it in the order it was created.
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)val; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)val; }
				obj.freeTCount = source.ReadInt32();
				continue;
			default:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)val; }
				// Unknown field numbers are skipped rather than rejected. This lets a newer sender
				// add fields without breaking this reader.
				source.SkipField();
				break;
			}
		}
		// An empty message still produces a non-null object with only constructor defaults.
		if (obj == null) { object val = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)val; }
		return obj;
	}
	/// <summary>
	/// All numeric fields are always written. The two strings are omitted when they are null or
	/// empty, so the reader cannot tell null from "".
	/// </summary>
	private static void WriteBillBoard(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard), obj.GetType());
		global::System.Int32 val0 = obj.boardId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int64 val1 = obj.startTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		// Int64 times are plain varints, not zigzag, so a negative value always costs 10 bytes.
		ProtoBuf.ProtoWriter.WriteInt64(val1, dest);
		global::System.Int64 val2 = obj.endTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
		global::System.Int32 val3 = obj.bidMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
		global::System.Int64 val4 = obj.bidRoleId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val4, dest);
		global::System.String val5 = obj.bidRoleName;
		// A null or empty name writes nothing. On reading, the member then keeps whatever the
		// constructor set.
		if(val5 != default(global::System.String)) {
			if(val5 != "") {
				// A string field header is (6 << 3) | 2 = 0x32, followed by the UTF-8 byte length
				// and the bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val5, dest);
			}
		}
		global::System.String val6 = obj.companyName;
		if(val6 != default(global::System.String)) {
			if(val6 != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val6, dest);
			}
		}
	}
	/// <summary>
	/// The fields may arrive in any order. A repeated field number overwrites the value read
	/// earlier.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard ReadBillBoard(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				obj.boardId = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				obj.startTime = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				obj.endTime = source.ReadInt64();
				continue;
			case 4:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				obj.bidMoney = source.ReadInt32();
				continue;
			case 5:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				obj.bidRoleId = source.ReadInt64();
				continue;
			case 6:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				global::System.String val15 = source.ReadString();
				// ReadString does not return null for a present field, so this guard only keeps an
				// existing value when that holds.
				if (val15 != null) obj.bidRoleName = val15;
				continue;
			case 7:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				global::System.String val16 = source.ReadString();
				if (val16 != null) obj.companyName = val16;
				continue;
			default:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)val; }
		return obj;
	}
	private static void WriteGS2C_Beauty_Enter_BillBoard_Info_Res(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res), obj.GetType());
		global::System.Int32 val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int64 val1 = obj.sysDate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val1, dest);
		// A null list writes nothing, and so does an empty list. The reader cannot tell the two
		// apart.
		global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> val2 = obj.billboardInfo;
		if(val2 != default(global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>))
		{
			global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> list2 = (global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>)val2;
			// Each BillBoard goes out under its own field-3 header as a length-delimited
			// sub-message, not as one packed block. A null element would fail inside
			// WriteBillBoard at GetType.
			foreach(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard current2 in list2)
			{
				// StartSubItem and EndSubItem must stay paired around WriteBillBoard, because the
				// token is what fixes the length prefix after the body is written.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
				WriteBillBoard(current2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
	private static global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res ReadGS2C_Beauty_Enter_BillBoard_Info_Res(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)val; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)val; }
				obj.sysDate = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)val; }
				{
					// Items are appended to the existing list if there is one, so reading into a
					// reused object adds to what it already holds rather than replacing it.
					global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> dummy3 = obj.billboardInfo ?? new global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>();
					// The field number is captured so the loop below keeps reading only while the
					// next header repeats field 3.
					int tmp3 = source.FieldNumber;
					// Consecutive field-3 entries are consumed in one pass. If field 3 appears
					// again later, after other fields, this case is entered again.
					do {
						ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes ReadBillBoard create a fresh instance for every
						// element, so elements never share state.
						global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard item3 = ReadBillBoard(null, source);
						// EndSubItem checks that the sub-message ended exactly at its declared
						// length, so a BillBoard with extra or missing bytes throws here.
						ProtoBuf.ProtoReader.EndSubItem(token3, source);
						dummy3.Add(item3);
					} while (source.TryReadFieldHeader(tmp3));
				}
				continue;
			default:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)val; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object val = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)val; }
		return obj;
	}
	private static void WriteGS2C_Beauty_Finals_Info_Res(global::rennotia.GS2C_Beauty_Finals_Info_Res obj, ProtoBuf.ProtoWriter dest) {
		// Only fields 1, 2 and 5 exist in this message. A sender using 3 or 4 reaches the skip
		// branch of the reader.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Finals_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Finals_Info_Res), obj.GetType());
		global::System.Int32 val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int32 val1 = obj.contestNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		global::System.Int64 val2 = obj.startTime;
		// The header for field 5 as a varint is (5 << 3) | 0 = 0x28.
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
	}
	private static global::rennotia.GS2C_Beauty_Finals_Info_Res ReadGS2C_Beauty_Finals_Info_Res(global::rennotia.GS2C_Beauty_Finals_Info_Res obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)val; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)val; }
				obj.contestNum = source.ReadInt32();
				continue;
			case 5:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)val; }
				obj.startTime = source.ReadInt64();
				continue;
			default:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)val; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)val; }
		return obj;
	}
	private static void WriteGS2C_Beauty_Finals_Ready_Res(global::rennotia.GS2C_Beauty_Finals_Ready_Res obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Finals_Ready_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Finals_Ready_Res), obj.GetType());
		global::System.Int32 val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int64 val1 = obj.girlId;
		// A girlId of zero, a null or empty name and clothes, and a freeNum of zero are all
		// omitted. A default Ready response can therefore be just the errorCode field, which is 2
		// bytes when errorCode is 0.
		if(val1 != default(global::System.Int64)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(val1, dest);
		}
		global::System.String val2 = obj.girlName;
		if(val2 != default(global::System.String)) {
			if(val2 != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val2, dest);
			}
		}
		global::System.String val3 = obj.girlClothes;
		if(val3 != default(global::System.String)) {
			if(val3 != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val3, dest);
			}
		}
		global::System.Int32 val4 = obj.freeNum;
		if(val4 != default(global::System.Int32)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
		}
	}
	private static global::rennotia.GS2C_Beauty_Finals_Ready_Res ReadGS2C_Beauty_Finals_Ready_Res(global::rennotia.GS2C_Beauty_Finals_Ready_Res obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)val; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)val; }
				obj.girlId = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)val; }
				global::System.String val17 = source.ReadString();
				if (val17 != null) obj.girlName = val17;
				continue;
			case 4:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)val; }
				global::System.String val18 = source.ReadString();
				if (val18 != null) obj.girlClothes = val18;
				continue;
			case 5:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)val; }
				obj.freeNum = source.ReadInt32();
				continue;
			default:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)val; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object val = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)val; }
		return obj;
	}
	private static void WriteGS2C_Beauty_First_Enter_Res(global::rennotia.GS2C_Beauty_First_Enter_Res obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_First_Enter_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Enter_Res), obj.GetType());
		global::System.Int32 val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int32 val1 = obj.contestNumber;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		global::System.Int64 val2 = obj.remainTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val2, dest);
		// Booleans are always written, each taking a header byte and a 1-byte value, so isJoin and
		// isAgain cost 4 bytes even when both are false.
		global::System.Boolean val3 = obj.isJoin;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(val3, dest);
		global::System.Boolean val4 = obj.isAgain;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
	}
	private static global::rennotia.GS2C_Beauty_First_Enter_Res ReadGS2C_Beauty_First_Enter_Res(global::rennotia.GS2C_Beauty_First_Enter_Res obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)val; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)val; }
				obj.contestNumber = source.ReadInt32();
				continue;
			case 3:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)val; }
				obj.remainTime = source.ReadInt64();
				continue;
			case 4:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)val; }
				// ReadBoolean treats any nonzero varint as true.
				obj.isJoin = source.ReadBoolean();
				continue;
			case 5:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)val; }
				obj.isAgain = source.ReadBoolean();
				continue;
			default:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)val; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)val; }
		return obj;
	}
	private static void WriteGS2C_Beauty_First_Final_Image_Res(global::rennotia.GS2C_Beauty_First_Final_Image_Res obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_First_Final_Image_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Final_Image_Res), obj.GetType());
		global::System.Int32 val0 = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int64 val1 = obj.roleGirlId;
		if(val1 != default(global::System.Int64)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(val1, dest);
		}
		// itemList is written unpacked, with one header per int. Three items give 3 headers and 3
		// values.
		global::System.Collections.Generic.List<System.Int32> val2 = obj.itemList;
		if(val2 != default(global::System.Collections.Generic.List<System.Int32>))
		{
			global::System.Collections.Generic.List<System.Int32> list2 = (global::System.Collections.Generic.List<System.Int32>)val2;
			foreach(global::System.Int32 current2 in list2)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(current2, dest);
			}
		}
	}
	private static global::rennotia.GS2C_Beauty_First_Final_Image_Res ReadGS2C_Beauty_First_Final_Image_Res(global::rennotia.GS2C_Beauty_First_Final_Image_Res obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)val; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)val; }
				obj.roleGirlId = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)val; }
				{
					// As with billboardInfo, items are appended to any list already present on
					// obj.
					System.Collections.Generic.List<int> dummy3 = obj.itemList ?? new System.Collections.Generic.List<int>();
					// Both wire forms are accepted for field 3. A varint wire type means the
					// unpacked form this writer emits, and String means a packed block from a
					// sender that packs.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						// The unpacked path keeps reading while the next header is field 3 again.
						int tmp3 = source.FieldNumber; do { dummy3.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(tmp3));
					}
					else
					{
						// The packed path reads one length-prefixed block of varints until
						// HasSubValue reports that the block is exhausted. An empty block adds
						// nothing.
						ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
							dummy3.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token3, source);
					}
				}
				continue;
			default:
				if(obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)val; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object val = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(val, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)val; }
		return obj;
	}
	private static void WritePassRecord(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord obj, ProtoBuf.ProtoWriter dest) {
		// round, themeId and score are always written, even when zero.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord), obj.GetType());
		global::System.Int32 val0 = obj.round;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
		global::System.Int32 val1 = obj.themeId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
		global::System.String val2 = obj.themeName;
		// themeName is skipped only when null. Unlike the other strings in this model, an empty
		// themeName is still written as a header followed by a zero length, which is 2 bytes.
		if(val2 != default(global::System.String)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val2, dest);
		}
		global::System.Int32 val3 = obj.score;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
	}
}
