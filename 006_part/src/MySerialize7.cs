/*
 * Encodes and decodes several response message types in the protocol buffers wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method emits a message's fields in
 * ascending field-number order. Each Read method loops over incoming field headers, assigns values
 * by field number and skips numbers it does not know. Nested messages are written as
 * length-delimited sub-items between StartSubItem and EndSubItem. List readers call the nested
 * Read method with a null target, so every entry is a new instance, and the static methods share
 * no state beyond the writer or reader passed in.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Being readonly, this array can only be assigned in a field initializer or a constructor, and
	/// none of the static writer and reader methods read it.
	/// </summary>
	private readonly Type[] knownTypes;
	
	// writers, for each type that was encountered

	private static void WriteGS2C_Beauty_Buy_Tcount_Res(global::rennotia.GS2C_Beauty_Buy_Tcount_Res obj, ProtoBuf.ProtoWriter dest) {
		// Requires the exact declared type, so a subclass instance throws through
		// ThrowUnexpectedSubtype instead of being written with only the base fields. obj must be
		// non-null because GetType is called on it before anything is written.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Buy_Tcount_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Buy_Tcount_Res), obj.GetType());
		// errorCode is written unconditionally, even when zero. Field 1 with the Variant wire type
		// gives header byte (1 << 3) | 0 = 0x08, so an errorCode of 5 encodes as 08 05. A negative
		// value takes ten bytes as a sign-extended varint.
		global::System.Int32 errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		global::System.Int32 freeTCount = obj.freeTCount;
		// freeTCount is emitted only when nonzero, so 0 produces no bytes at all, and on decoding
		// the field keeps whatever value the constructor gave it.
		if(freeTCount != default(global::System.Int32)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(freeTCount, dest);
		}
	}
	/// <summary>
	/// Decodes fields until ReadFieldHeader returns 0, which marks the end of the current message
	/// or sub-item. A non-null obj is filled in place. When obj is null, the instance is created on
	/// the first field seen and registered with NoteObject so the reader can track it.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_Buy_Tcount_Res ReadGS2C_Beauty_Buy_Tcount_Res(global::rennotia.GS2C_Beauty_Buy_Tcount_Res obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				// The same create-if-null step repeats in every case because any field may arrive
				// first and fields may come in any order.
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)created; }
				// If field 1 occurs more than once, each read overwrites the earlier value, so the
				// last occurrence wins.
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)created; }
				obj.freeTCount = source.ReadInt32();
				continue;
			// Unknown field numbers are consumed with SkipField. break only leaves the switch, so
			// the while loop goes on to the next header instead of stopping.
			default:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)created; }
				source.SkipField();
				break;
			}
		}
		// Reached when the message carried no fields at all, for example a zero-length sub-item.
		// It still yields a new, registered instance rather than null.
		if (obj == null) { object created = new global::rennotia.GS2C_Beauty_Buy_Tcount_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Buy_Tcount_Res)created; }
		return obj;
	}
	private static void WriteBillBoard(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard obj, ProtoBuf.ProtoWriter dest) {
		// Writes only the inner fields of one billboard entry, so a field header and an open
		// sub-item must come first for the bytes to form a valid nested message.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard), obj.GetType());
		global::System.Int32 boardId = obj.boardId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(boardId, dest);
		// Fields 1 to 5 are written even when zero. startTime, endTime and bidRoleId are Int64
		// varints, so a value of 300 takes two bytes, AC 02, after its header byte 0x10 for field
		// 2.
		global::System.Int64 startTime = obj.startTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(startTime, dest);
		global::System.Int64 endTime = obj.endTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(endTime, dest);
		global::System.Int32 bidMoney = obj.bidMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(bidMoney, dest);
		global::System.Int64 bidRoleId = obj.bidRoleId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(bidRoleId, dest);
		global::System.String bidRoleName = obj.bidRoleName;
		// Strings are skipped when null and also when empty, so both cases decode the same way:
		// the reader never sees field 6 and bidRoleName keeps its constructed value. A non-empty
		// string is written as header 0x32 (field 6, wire type 2), a length varint and the UTF-8
		// bytes.
		if(bidRoleName != default(global::System.String)) {
			if(bidRoleName != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(bidRoleName, dest);
			}
		}
		global::System.String companyName = obj.companyName;
		// companyName follows the same null-or-empty rule under header 0x3A for field 7.
		if(companyName != default(global::System.String)) {
			if(companyName != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(companyName, dest);
			}
		}
	}
	/// <summary>
	/// Reads one billboard from inside a sub-item the caller has opened. ReadFieldHeader returns 0
	/// at the sub-item's length boundary, which ends the loop without reading into the next entry.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard ReadBillBoard(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				obj.boardId = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				obj.startTime = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				obj.endTime = source.ReadInt64();
				continue;
			case 4:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				obj.bidMoney = source.ReadInt32();
				continue;
			case 5:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				obj.bidRoleId = source.ReadInt64();
				continue;
			case 6:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				// A null result from ReadString leaves the current value in place rather than
				// clearing it.
				global::System.String bidRoleName = source.ReadString();
				if (bidRoleName != null) obj.bidRoleName = bidRoleName;
				continue;
			case 7:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				// Same rule as bidRoleName: only a non-null string replaces companyName.
				global::System.String companyName = source.ReadString();
				if (companyName != null) obj.companyName = companyName;
				continue;
			default:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
				// Skips fields this reader does not map, such as numbers above 7, so newer senders
				// can add fields without breaking this decoder.
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)created; }
		return obj;
	}
	private static void WriteGS2C_Beauty_Enter_BillBoard_Info_Res(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res obj, ProtoBuf.ProtoWriter dest) {
		// Writes errorCode and sysDate unconditionally, then each billboard as one occurrence of
		// repeated field 3.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res), obj.GetType());
		global::System.Int32 errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		global::System.Int64 sysDate = obj.sysDate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(sysDate, dest);
		global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> billboardInfo = obj.billboardInfo;
		// A null list writes nothing, and so does an empty one. The reader therefore cannot tell
		// the two apart.
		if(billboardInfo != default(global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>))
		{
			global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> list = (global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>)billboardInfo;
			foreach(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard in list)
			{
				// Each entry gets its own header 0x1A (field 3, wire type 2) and a length-prefixed
				// body. StartSubItem opens the body, WriteBillBoard fills it and EndSubItem with
				// the matching token closes it, so these calls must stay in this order and in
				// pairs.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(billBoard, dest);
				WriteBillBoard(billBoard, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
	/// <summary>
	/// Nested billboards are decoded through ReadBillBoard, one sub-item per occurrence of field 3.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res ReadGS2C_Beauty_Enter_BillBoard_Info_Res(global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)created; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)created; }
				obj.sysDate = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)created; }
				{
					global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> billboardInfo = obj.billboardInfo ?? new global::System.Collections.Generic.List<rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>();
					// Holds the number of the field being read, here 3, so that following headers
					// can be matched against it.
					int repeatedFieldNumber = source.FieldNumber;
					// The do-while consumes this entry and any directly following field-3 entries.
					// TryReadFieldHeader only advances when the next header has the same number.
					// If field 3 reappears after some other field, the outer loop comes back to
					// this case.
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes ReadBillBoard create a new BillBoard for every entry.
						// The surrounding StartSubItem and EndSubItem keep it within this entry's
						// length.
						global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard billBoard = ReadBillBoard(null, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						billboardInfo.Add(billBoard);
					} while (source.TryReadFieldHeader(repeatedFieldNumber));
				}
				continue;
			default:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)created; }
				// Unmapped fields are skipped, and the loop continues with the next header.
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object created = new global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)created; }
		return obj;
	}
	private static void WriteGS2C_Beauty_Finals_Info_Res(global::rennotia.GS2C_Beauty_Finals_Info_Res obj, ProtoBuf.ProtoWriter dest) {
		// Writes three fields, all unconditionally, with field numbers 1, 2 and 5.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Finals_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Finals_Info_Res), obj.GetType());
		global::System.Int32 errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		global::System.Int32 contestNum = obj.contestNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(contestNum, dest);
		global::System.Int64 startTime = obj.startTime;
		// startTime is field 5, whose Variant header byte is (5 << 3) | 0 = 0x28. Numbers 3 and 4
		// are not written here.
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(startTime, dest);
	}
	private static global::rennotia.GS2C_Beauty_Finals_Info_Res ReadGS2C_Beauty_Finals_Info_Res(global::rennotia.GS2C_Beauty_Finals_Info_Res obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)created; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)created; }
				obj.contestNum = source.ReadInt32();
				continue;
			// Only 1, 2 and 5 are mapped, matching the writer. Any other number, including 3 or 4,
			// reaches the default case and is skipped.
			case 5:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)created; }
				obj.startTime = source.ReadInt64();
				continue;
			default:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)created; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Info_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Info_Res)created; }
		return obj;
	}
	private static void WriteGS2C_Beauty_Finals_Ready_Res(global::rennotia.GS2C_Beauty_Finals_Ready_Res obj, ProtoBuf.ProtoWriter dest) {
		// Apart from errorCode, every field here is written only when it differs from its default.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_Finals_Ready_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_Finals_Ready_Res), obj.GetType());
		global::System.Int32 errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		global::System.Int64 girlId = obj.girlId;
		// girlId is omitted when 0, and on decoding it then keeps its constructed value.
		if(girlId != default(global::System.Int64)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(girlId, dest);
		}
		global::System.String girlName = obj.girlName;
		// girlName and girlClothes below are skipped when null or empty, under headers 0x1A and
		// 0x22 when present.
		if(girlName != default(global::System.String)) {
			if(girlName != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(girlName, dest);
			}
		}
		global::System.String girlClothes = obj.girlClothes;
		if(girlClothes != default(global::System.String)) {
			if(girlClothes != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(girlClothes, dest);
			}
		}
		global::System.Int32 freeNum = obj.freeNum;
		// freeNum is omitted when 0, under header 0x28 otherwise.
		if(freeNum != default(global::System.Int32)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(freeNum, dest);
		}
	}
	private static global::rennotia.GS2C_Beauty_Finals_Ready_Res ReadGS2C_Beauty_Finals_Ready_Res(global::rennotia.GS2C_Beauty_Finals_Ready_Res obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)created; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)created; }
				obj.girlId = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)created; }
				global::System.String girlName = source.ReadString();
				// Only a non-null string overwrites girlName. girlClothes in the next case follows
				// the same rule.
				if (girlName != null) obj.girlName = girlName;
				continue;
			case 4:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)created; }
				global::System.String girlClothes = source.ReadString();
				if (girlClothes != null) obj.girlClothes = girlClothes;
				continue;
			case 5:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)created; }
				obj.freeNum = source.ReadInt32();
				continue;
			default:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)created; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object created = new global::rennotia.GS2C_Beauty_Finals_Ready_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_Finals_Ready_Res)created; }
		return obj;
	}
	private static void WriteGS2C_Beauty_First_Enter_Res(global::rennotia.GS2C_Beauty_First_Enter_Res obj, ProtoBuf.ProtoWriter dest) {
		// Every field here is written unconditionally, including false booleans and zero numbers.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_First_Enter_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Enter_Res), obj.GetType());
		global::System.Int32 errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		global::System.Int32 contestNumber = obj.contestNumber;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(contestNumber, dest);
		global::System.Int64 remainTime = obj.remainTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(remainTime, dest);
		global::System.Boolean isJoin = obj.isJoin;
		// A Boolean goes out as a one-byte varint, 0 or 1, after header 0x20 for field 4. isAgain
		// follows with header 0x28.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isJoin, dest);
		global::System.Boolean isAgain = obj.isAgain;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isAgain, dest);
	}
	/// <summary>
	/// Reads the five fields of this message by number, in whatever order they arrive.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_First_Enter_Res ReadGS2C_Beauty_First_Enter_Res(global::rennotia.GS2C_Beauty_First_Enter_Res obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)created; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)created; }
				obj.contestNumber = source.ReadInt32();
				continue;
			case 3:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)created; }
				obj.remainTime = source.ReadInt64();
				continue;
			case 4:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)created; }
				// ReadBoolean decodes the varint written by WriteBoolean back into isJoin.
				obj.isJoin = source.ReadBoolean();
				continue;
			case 5:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)created; }
				obj.isAgain = source.ReadBoolean();
				continue;
			default:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)created; }
				source.SkipField();
				break;
			}
		}
		if (obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Enter_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Enter_Res)created; }
		return obj;
	}
	private static void WriteGS2C_Beauty_First_Final_Image_Res(global::rennotia.GS2C_Beauty_First_Final_Image_Res obj, ProtoBuf.ProtoWriter dest) {
		// Writes errorCode, roleGirlId when nonzero, then the integers of itemList as repeated
		// field 3.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_First_Final_Image_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Final_Image_Res), obj.GetType());
		global::System.Int32 errorCode = obj.errorCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
		global::System.Int64 roleGirlId = obj.roleGirlId;
		if(roleGirlId != default(global::System.Int64)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, dest);
		}
		// itemList is written unpacked: each element gets its own Variant header 0x18, so [1, 2]
		// becomes 18 01 18 02. A null or empty list writes nothing.
		global::System.Collections.Generic.List<System.Int32> itemList = obj.itemList;
		if(itemList != default(global::System.Collections.Generic.List<System.Int32>))
		{
			global::System.Collections.Generic.List<System.Int32> list = (global::System.Collections.Generic.List<System.Int32>)itemList;
			foreach(global::System.Int32 item in list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(item, dest);
			}
		}
	}
	/// <summary>
	/// The reader accepts both packed and unpacked encodings of field 3, so it can decode this
	/// writer's output as well as a packed sender's.
	/// </summary>
	private static global::rennotia.GS2C_Beauty_First_Final_Image_Res ReadGS2C_Beauty_First_Final_Image_Res(global::rennotia.GS2C_Beauty_First_Final_Image_Res obj, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)created; }
				obj.errorCode = source.ReadInt32();
				continue;
			case 2:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)created; }
				obj.roleGirlId = source.ReadInt64();
				continue;
			case 3:
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)created; }
				{
					System.Collections.Generic.List<int> itemList = obj.itemList ?? new System.Collections.Generic.List<int>();
					// A non-String wire type means unpacked elements, one value per header.
					if (source.WireType != ProtoBuf.WireType.String)
					{
						// Reads values while the next header is still field 3, so a run such as 18
						// 01 18 02 yields 1 and then 2 in one pass.
						int repeatedFieldNumber = source.FieldNumber; do { itemList.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(repeatedFieldNumber));
					}
					else
					{
						// Wire type String means a packed block: one header 0x1A, a byte length,
						// then the varints back to back, so [1, 2] arrives as 1A 02 01 02.
						// HasSubValue reports whether bytes remain before the block ends.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
							itemList.Add(source.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
				}
				continue;
			default:
				// Other field numbers are skipped. As in the other readers, this keeps the decoder
				// tolerant of fields it does not map.
				if(obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)created; }
				source.SkipField();
				break;
			}
		}
		// An empty message still yields a new, registered instance rather than null.
		if (obj == null) { object created = new global::rennotia.GS2C_Beauty_First_Final_Image_Res(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::rennotia.GS2C_Beauty_First_Final_Image_Res)created; }
		return obj;
	}
	private static void WritePassRecord(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord obj, ProtoBuf.ProtoWriter dest) {
		// Writes only the inner fields of one pass record, so a field header and an open sub-item
		// must come first for the bytes to form a valid nested message.
		if (obj.GetType() != typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord), obj.GetType());
		// round and themeId are written even when zero, under headers 0x08 and 0x10.
		global::System.Int32 round = obj.round;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(round, dest);
		global::System.Int32 themeId = obj.themeId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(themeId, dest);
		global::System.String themeName = obj.themeName;
		// Unlike the other string fields in this file, themeName is only checked for null. An
		// empty string is still written, as header 0x1A followed by a zero length byte.
		if(themeName != default(global::System.String)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(themeName, dest);
		}
		// score is written even when zero, under header 0x20 for field 4.
		global::System.Int32 score = obj.score;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(score, dest);
	}
}
