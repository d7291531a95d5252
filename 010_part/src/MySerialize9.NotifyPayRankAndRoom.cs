/*
 * Converts a set of reply and nested message classes to and from the protobuf wire format, with
 * one private static writer and usually one reader per class. Each writer accepts only the exact
 * class, then emits that class's members in field-number order. Defaults are left out where the
 * code tests for them, and nested messages go to the matching writer between StartSubItem and
 * EndSubItem. Each reader loops over field headers until ReadFieldHeader returns zero, creating
 * the instance when the first field arrives, setting or appending the matching member and skipping
 * unknown numbers. No state lives in the class itself: the ProtoWriter or ProtoReader passed down
 * carries the position. Every Start/End sub-item token pair must therefore stay balanced and in
 * order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The writers and readers of MySerialize9 that its Serialize and Deserialize switches call and
/// that no other slice holds, written from the ProtoMember attributes of the 001 classes.
/// </summary>
public sealed partial class MySerialize9 : TypeModel
{
	/// <summary>
	/// The types of this model in key order; filled by the constructor in MySerialize9.DeserializeAndKnownTypes.cs.
	/// </summary>
	private readonly Type[] knownTypes;

	/// <summary>
	/// Writes the body of one message with no outer header or length, so the caller must already
	/// have placed any header or sub-item frame. errorCode (field 1) and informType (field 2) are
	/// always written, and message (field 3) only when it is not null. For errorCode 0, informType
	/// 2 and message "hi" the bytes are 8,0,16,2,26,2,104,105. The header is the field number
	/// shifted left by three plus the wire type: 0 for Variant and 2 for String.
	/// </summary>
	private static void WriteC2GS_Notify_Add_Inform_Res(rennotia.C2GS_Notify_Add_Inform_Res instance, ProtoWriter dest)
	{
		// Only the exact class is accepted, because a subclass could carry members this writer
		// never emits, and ThrowUnexpectedSubtype stops it instead. A null instance fails earlier,
		// at GetType, with a NullReferenceException, so every caller passes only non-null objects.
		if(instance.GetType() != typeof(rennotia.C2GS_Notify_Add_Inform_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Notify_Add_Inform_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		// There is no default test here, so even an errorCode of 0 reaches the wire as the two
		// bytes 8,0, and a reader always finds field 1 in this message.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_informType = instance.informType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_informType, dest);

		string field_message = instance.message;
		// A null message writes nothing. An empty string is still written as header and zero
		// length, 26,0, so a reader sets the member to an empty string instead of leaving it
		// untouched.
		if(field_message != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(field_message, dest); };
	}

	/// <summary>
	/// Reads fields into the given instance, or into a new one when it is null, and returns that
	/// object. Fields may arrive in any order. When a scalar field appears twice the later copy
	/// wins, so the bytes 8,3,8,7 leave errorCode at 7.
	/// </summary>
	private static rennotia.C2GS_Notify_Add_Inform_Res ReadC2GS_Notify_Add_Inform_Res(rennotia.C2GS_Notify_Add_Inform_Res instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the data or at the end of the enclosing
		// sub-item, and that ends the loop. For a nested message the end comes from the caller's
		// StartSubItem, not from this method.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// The object is created only when a field is actually present, and it is passed to
			// NoteObject before any member is set. An instance supplied by the caller is updated
			// in place, so fields absent from the stream keep their current values.
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.C2GS_Notify_Add_Inform_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.C2GS_Notify_Add_Inform_Res(), source); } instance.informType = (int)source.ReadInt32(); break;
			// The null check keeps the member as it was if ReadString gives back null. Any string
			// it returns, an empty one included, replaces the old value.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.C2GS_Notify_Add_Inform_Res(), source); } string field_message = source.ReadString(); if(field_message != null) { instance.message = field_message; }; break;
			// An unknown field number is consumed by SkipField according to its wire type, so a
			// body that carries extra numbers still reads, and the extra values are dropped.
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.C2GS_Notify_Add_Inform_Res(), source); } source.SkipField(); break;
			}
		}
		// This line runs with a null instance only when the loop read no field at all, as with an
		// empty body. The caller still receives a new object and never null.
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.C2GS_Notify_Add_Inform_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Only errorCode (field 1) is unconditional. isFirstChat is written only when true,
	/// endTalklessTime and targetId only when nonzero, and chatDetail only when not null. A reply
	/// holding errorCode 5 with every other member at its default is the two bytes 8,5.
	/// </summary>
	private static void WriteGS2C_Notify_Add_Res(rennotia.GS2C_Notify_Add_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_Add_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Add_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		bool field_isFirstChat = instance.isFirstChat;
		// A false flag is left out rather than written as 16,0. A reader merging into an existing
		// instance therefore keeps that instance's earlier isFirstChat value when the sender's
		// flag was false.
		if(field_isFirstChat) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFirstChat, dest); };

		rennotia.BI_Chat_Detail field_chatDetail = instance.chatDetail;
		// The nested message uses field 3 with wire type String, header 26. StartSubItem opens a
		// length-prefixed frame, WriteBI_Chat_Detail fills it, and EndSubItem closes it with the
		// token from the first call. The pair must close before the next field is written, or the
		// lengths no longer match the content.
		if(field_chatDetail != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_chatDetail = ProtoWriter.StartSubItem(field_chatDetail, dest); WriteBI_Chat_Detail(field_chatDetail, dest); ProtoWriter.EndSubItem(token_chatDetail, dest); };

		long field_endTalklessTime = instance.endTalklessTime;
		// endTalklessTime is a long written as a varint: 1000 becomes 32,232,7 with field 4's
		// header 32, and 0 is not written at all.
		if(field_endTalklessTime != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(field_endTalklessTime, dest); };

		int field_targetId = instance.targetId;
		// targetId is an int under field 5, header 40. Zero is omitted, so readers must treat an
		// absent field 5 as no target being set.
		if(field_targetId != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_targetId, dest); };
	}

	/// <summary>
	/// Reads the same numbers 1 to 5 the writer uses. Because the writer leaves out defaults, a
	/// fresh instance receives only the members that were set, and the rest keep what the class
	/// constructor gives them.
	/// </summary>
	private static rennotia.GS2C_Notify_Add_Res ReadGS2C_Notify_Add_Res(rennotia.GS2C_Notify_Add_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Add_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// ReadBoolean turns the varint into a bool. The writer only ever sends true here, but
			// a 0 arriving from another sender would set the flag to false.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Add_Res(), source); } instance.isFirstChat = (bool)source.ReadBoolean(); break;
			// StartSubItem limits the reader to the nested length. ReadBI_Chat_Detail merges into
			// the current instance.chatDetail, or builds a new object when that member is null,
			// and EndSubItem returns the reader to the outer message. The nested reader never
			// returns null, so the assignment always takes place.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Add_Res(), source); } SubItemToken token_chatDetail = ProtoReader.StartSubItem(source); rennotia.BI_Chat_Detail field_chatDetail = ReadBI_Chat_Detail(instance.chatDetail, source); ProtoReader.EndSubItem(token_chatDetail, source); if(field_chatDetail != null) { instance.chatDetail = field_chatDetail; }; break;
			// The long is read back from its varint. A writer that left field 4 out, because the
			// value was 0, leaves endTalklessTime as the instance already held it.
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Add_Res(), source); } instance.endTalklessTime = (long)source.ReadInt64(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Add_Res(), source); } instance.targetId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Add_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Add_Res(), source); }
		return instance;
	}

	/// <summary>
	/// The class has one member, written without a default test, so every serialised instance is at
	/// least two bytes. An errorCode of 300 gives 8,172,2, because 300 splits into the seven-bit
	/// groups 44 (sent with the high bit, as 172) and 2.
	/// </summary>
	private static void WriteGS2C_Notify_Del_Res(rennotia.GS2C_Notify_Del_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_Del_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Del_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Accepts only field 1 and skips everything else. An empty body yields a new instance with
	/// errorCode left at its class default.
	/// </summary>
	private static rennotia.GS2C_Notify_Del_Res ReadGS2C_Notify_Del_Res(rennotia.GS2C_Notify_Del_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Del_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Del_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Del_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Same single-field layout as the delete reply above, but a separate class with its own
	/// subtype check. A negative errorCode such as -1 costs ten value bytes after header 8, because
	/// int32 varints are sign-extended to 64 bits on the wire.
	/// </summary>
	private static void WriteGS2C_Notify_Del_Role_Res(rennotia.GS2C_Notify_Del_Role_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_Del_Role_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Del_Role_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// A negative errorCode arrives as a ten-byte varint, and ReadInt32 folds it back to the int.
	/// Reading field 1 twice keeps the later value.
	/// </summary>
	private static rennotia.GS2C_Notify_Del_Role_Res ReadGS2C_Notify_Del_Role_Res(rennotia.GS2C_Notify_Del_Role_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Del_Role_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Del_Role_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Del_Role_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Unlike most replies in this set, errorCode is written only when nonzero, so an instance with
	/// every member at its default produces no bytes at all. Both lists are written element by
	/// element, each element as its own field-4 or field-5 entry with its own header and length.
	/// </summary>
	private static void WriteGS2C_Notify_Get_Cache_Res(rennotia.GS2C_Notify_Get_Cache_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_Get_Cache_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Get_Cache_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		// A zero errorCode is left out. A reader building a new instance then gets the class
		// default, and one merging into an existing instance keeps that instance's errorCode.
		if(field_errorCode != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest); };

		int field_chatType = instance.chatType;
		// chatType and chatPrivateNum follow the same rule: only nonzero values appear, under
		// headers 16 and 24.
		if(field_chatType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_chatType, dest); };

		int field_chatPrivateNum = instance.chatPrivateNum;
		if(field_chatPrivateNum != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_chatPrivateNum, dest); };

		List<rennotia.BI_Chat_Player> field_chatPlayer = instance.chatPlayer;
		// Each BI_Chat_Player gets its own header 34 followed by a length-prefixed body. A null
		// list and an empty list both write nothing, so a reader cannot tell the two apart.
		if(field_chatPlayer != null) { foreach(rennotia.BI_Chat_Player item_chatPlayer in field_chatPlayer) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_chatPlayer = ProtoWriter.StartSubItem(item_chatPlayer, dest); WriteBI_Chat_Player(item_chatPlayer, dest); ProtoWriter.EndSubItem(token_chatPlayer, dest); } };

		List<rennotia.BI_Chat_Detail> field_chatDetail = instance.chatDetail;
		// Field 5 entries use header 42 and are written in list order. The reader appends them in
		// the order it meets them, so the order survives a round trip.
		if(field_chatDetail != null) { foreach(rennotia.BI_Chat_Detail item_chatDetail in field_chatDetail) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token_chatDetail = ProtoWriter.StartSubItem(item_chatDetail, dest); WriteBI_Chat_Detail(item_chatDetail, dest); ProtoWriter.EndSubItem(token_chatDetail, dest); } };
	}

	/// <summary>
	/// Reads three scalar fields and two repeated message fields. The repeated ones are read as
	/// runs of consecutive entries with the same number, as the comments on the list cases
	/// describe.
	/// </summary>
	private static rennotia.GS2C_Notify_Get_Cache_Res ReadGS2C_Notify_Get_Cache_Res(rennotia.GS2C_Notify_Get_Cache_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Res(), source); } instance.chatType = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Res(), source); } instance.chatPrivateNum = (int)source.ReadInt32(); break;
			// The outer loop has already read the first entry's header, so the do-while reads that
			// entry first. TryReadFieldHeader then consumes the next header only if it is again
			// field 4 and otherwise leaves it for the outer ReadFieldHeader. Passing null to
			// ReadBI_Chat_Player makes every entry a new object, which is added to
			// field_chatPlayer.
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Res(), source); } List<rennotia.BI_Chat_Player> field_chatPlayer = instance.chatPlayer; if(field_chatPlayer == null) { field_chatPlayer = new List<rennotia.BI_Chat_Player>(); } int tag_chatPlayer = source.FieldNumber; do { SubItemToken token_chatPlayer = ProtoReader.StartSubItem(source); field_chatPlayer.Add(ReadBI_Chat_Player((rennotia.BI_Chat_Player)null, source)); ProtoReader.EndSubItem(token_chatPlayer, source); } while(source.TryReadFieldHeader(tag_chatPlayer)); break;
			// If field 5 entries are interleaved with others, for example 5,4,5, the outer loop
			// enters this case once for each run, and each run is read by the same do-while with
			// its own sub-item frame for every entry.
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Res(), source); } List<rennotia.BI_Chat_Detail> field_chatDetail = instance.chatDetail; if(field_chatDetail == null) { field_chatDetail = new List<rennotia.BI_Chat_Detail>(); } int tag_chatDetail = source.FieldNumber; do { SubItemToken token_chatDetail = ProtoReader.StartSubItem(source); field_chatDetail.Add(ReadBI_Chat_Detail((rennotia.BI_Chat_Detail)null, source)); ProtoReader.EndSubItem(token_chatDetail, source); } while(source.TryReadFieldHeader(tag_chatDetail)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Uses field numbers 1, 2, 4 and 5. Number 3 is not used by this class, and its reader skips a
	/// field 3 through the default case. Here targetId is a long, while the add reply above holds
	/// it as an int.
	/// </summary>
	private static void WriteGS2C_Notify_Get_Cache_Target_Res(rennotia.GS2C_Notify_Get_Cache_Target_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		// As in the cache reply, errorCode is written only when nonzero, so a successful empty
		// reply can be zero bytes long.
		if(field_errorCode != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest); };

		long field_targetId = instance.targetId;
		// targetId under field 2 is written as an Int64 varint: 1000 gives 16,232,7, and 0L is
		// omitted.
		if(field_targetId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(field_targetId, dest); };

		rennotia.BI_Chat_Player field_chatPlayer = instance.chatPlayer;
		// A single nested player under header 34 (field 4, wire type String), written only when
		// present. The reader merges it into any player object the target instance already holds.
		if(field_chatPlayer != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_chatPlayer = ProtoWriter.StartSubItem(field_chatPlayer, dest); WriteBI_Chat_Player(field_chatPlayer, dest); ProtoWriter.EndSubItem(token_chatPlayer, dest); };

		List<rennotia.BI_Chat_Detail> field_chatDetail = instance.chatDetail;
		// Each chat detail becomes its own field-5 entry, header 42. The list is walked once in
		// order, and a null list writes nothing.
		if(field_chatDetail != null) { foreach(rennotia.BI_Chat_Detail item_chatDetail in field_chatDetail) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token_chatDetail = ProtoWriter.StartSubItem(item_chatDetail, dest); WriteBI_Chat_Detail(item_chatDetail, dest); ProtoWriter.EndSubItem(token_chatDetail, dest); } };
	}

	/// <summary>
	/// Reads fields 1, 2, 4 and 5. A field 3 from any sender goes to the default case and is
	/// skipped.
	/// </summary>
	private static rennotia.GS2C_Notify_Get_Cache_Target_Res ReadGS2C_Notify_Get_Cache_Target_Res(rennotia.GS2C_Notify_Get_Cache_Target_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Target_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Target_Res(), source); } instance.targetId = (long)source.ReadInt64(); break;
			// The single player field merges into instance.chatPlayer, so fields absent from this
			// nested body keep the values the existing player object had. When instance.chatPlayer
			// is null a new object is made.
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Target_Res(), source); } SubItemToken token_chatPlayer = ProtoReader.StartSubItem(source); rennotia.BI_Chat_Player field_chatPlayer = ReadBI_Chat_Player(instance.chatPlayer, source); ProtoReader.EndSubItem(token_chatPlayer, source); if(field_chatPlayer != null) { instance.chatPlayer = field_chatPlayer; }; break;
			// Same run-reading pattern as the other repeated message fields: one entry per
			// sub-item, and TryReadFieldHeader(5) keeps the loop going while the next header is
			// field 5 again.
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Target_Res(), source); } List<rennotia.BI_Chat_Detail> field_chatDetail = instance.chatDetail; if(field_chatDetail == null) { field_chatDetail = new List<rennotia.BI_Chat_Detail>(); } int tag_chatDetail = source.FieldNumber; do { SubItemToken token_chatDetail = ProtoReader.StartSubItem(source); field_chatDetail.Add(ReadBI_Chat_Detail((rennotia.BI_Chat_Detail)null, source)); ProtoReader.EndSubItem(token_chatDetail, source); } while(source.TryReadFieldHeader(tag_chatDetail)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Target_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Get_Cache_Target_Res(), source); }
		return instance;
	}

	/// <summary>
	/// A one-field reply. errorCode is always written, so the body is never empty: 0 becomes 8,0.
	/// </summary>
	private static void WriteGS2C_Notify_Read_Res(rennotia.GS2C_Notify_Read_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_Read_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Read_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads the one known field and skips the rest. The final null test covers an empty body.
	/// </summary>
	private static rennotia.GS2C_Notify_Read_Res ReadGS2C_Notify_Read_Res(rennotia.GS2C_Notify_Read_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Read_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Read_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Read_Res(), source); }
		return instance;
	}

	/// <summary>
	/// This reply has no errorCode. chatType (field 1) is written only when nonzero, and the two
	/// nested messages only when not null, so an instance with all members at their defaults writes
	/// nothing.
	/// </summary>
	private static void WriteGS2C_Notify_Send_Res(rennotia.GS2C_Notify_Send_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_Send_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_Send_Res), instance.GetType());

		int field_chatType = instance.chatType;
		if(field_chatType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_chatType, dest); };

		rennotia.BI_Chat_Detail field_chatDetail = instance.chatDetail;
		// The chat detail sits under field 2, header 18, framed as a sub-item. Its own fields are
		// written by WriteBI_Chat_Detail inside that frame.
		if(field_chatDetail != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_chatDetail = ProtoWriter.StartSubItem(field_chatDetail, dest); WriteBI_Chat_Detail(field_chatDetail, dest); ProtoWriter.EndSubItem(token_chatDetail, dest); };

		rennotia.BI_Chat_Player field_chatPlayer = instance.chatPlayer;
		// The sending player follows under field 3, header 26. The order of the two nested
		// messages on the wire follows their field numbers, not any order the reader needs.
		if(field_chatPlayer != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_chatPlayer = ProtoWriter.StartSubItem(field_chatPlayer, dest); WriteBI_Chat_Player(field_chatPlayer, dest); ProtoWriter.EndSubItem(token_chatPlayer, dest); };
	}

	/// <summary>
	/// Reads chatType and the two nested messages. Each nested one merges into the object the
	/// instance already holds, or into a new one.
	/// </summary>
	private static rennotia.GS2C_Notify_Send_Res ReadGS2C_Notify_Send_Res(rennotia.GS2C_Notify_Send_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Send_Res(), source); } instance.chatType = (int)source.ReadInt32(); break;
			// The nested reader gets instance.chatDetail, so a reused reply object has its
			// existing detail updated rather than replaced. The returned object is then stored
			// back.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Send_Res(), source); } SubItemToken token_chatDetail = ProtoReader.StartSubItem(source); rennotia.BI_Chat_Detail field_chatDetail = ReadBI_Chat_Detail(instance.chatDetail, source); ProtoReader.EndSubItem(token_chatDetail, source); if(field_chatDetail != null) { instance.chatDetail = field_chatDetail; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Send_Res(), source); } SubItemToken token_chatPlayer = ProtoReader.StartSubItem(source); rennotia.BI_Chat_Player field_chatPlayer = ReadBI_Chat_Player(instance.chatPlayer, source); ProtoReader.EndSubItem(token_chatPlayer, source); if(field_chatPlayer != null) { instance.chatPlayer = field_chatPlayer; }; break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Send_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_Send_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one string under field 1, header 10. Null is omitted, while an empty string is
	/// written as 10,0, so a reader sees the field and stores an empty message.
	/// </summary>
	private static void WriteGS2C_Notify_System_Send_Res(rennotia.GS2C_Notify_System_Send_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Notify_System_Send_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Notify_System_Send_Res), instance.GetType());

		string field_message = instance.message;
		if(field_message != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(field_message, dest); };
	}

	/// <summary>
	/// The only known field is the message string, and every other number is skipped.
	/// </summary>
	private static rennotia.GS2C_Notify_System_Send_Res ReadGS2C_Notify_System_Send_Res(rennotia.GS2C_Notify_System_Send_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// A repeated field 1 replaces the string each time, so only the last copy in the
			// stream is kept.
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_System_Send_Res(), source); } string field_message = source.ReadString(); if(field_message != null) { instance.message = field_message; }; break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_System_Send_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Notify_System_Send_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Ten fields: errorCode is always written, ints and longs are omitted at zero, and the seven
	/// bools are omitted when false. With errorCode 0, ingotPackageReceiveNum 3 and
	/// loginPackageIsRecive true the body is 8,0,16,3,80,1, where 80 is field 10's Variant header.
	/// </summary>
	private static void WriteGS2C_Package_Login_Check_Res(rennotia.GS2C_Package_Login_Check_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Package_Login_Check_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Package_Login_Check_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_ingotPackageReceiveNum = instance.ingotPackageReceiveNum;
		if(field_ingotPackageReceiveNum != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_ingotPackageReceiveNum, dest); };

		long field_ingotPackageRemainTime = instance.ingotPackageRemainTime;
		// ingotPackageRemainTime is a long under field 3, written as a varint only when nonzero.
		if(field_ingotPackageRemainTime != 0L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(field_ingotPackageRemainTime, dest); };

		bool field_ingotPackageIsRecive = instance.ingotPackageIsRecive;
		// Fields 4 to 8 are flags written only when true, each as its header followed by 1. A
		// false flag costs no bytes.
		if(field_ingotPackageIsRecive) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_ingotPackageIsRecive, dest); };

		bool field_chargePackageCanRecive = instance.chargePackageCanRecive;
		if(field_chargePackageCanRecive) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_chargePackageCanRecive, dest); };

		bool field_chargePackageIsRecive = instance.chargePackageIsRecive;
		if(field_chargePackageIsRecive) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_chargePackageIsRecive, dest); };

		bool field_rankPackageCanRecive = instance.rankPackageCanRecive;
		if(field_rankPackageCanRecive) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_rankPackageCanRecive, dest); };

		bool field_rankPackageIsRecive = instance.rankPackageIsRecive;
		if(field_rankPackageIsRecive) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_rankPackageIsRecive, dest); };

		int field_loginPackageReciveDay = instance.loginPackageReciveDay;
		// loginPackageReciveDay under field 9, header 72, is written only when nonzero.
		if(field_loginPackageReciveDay != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(field_loginPackageReciveDay, dest); };

		bool field_loginPackageIsRecive = instance.loginPackageIsRecive;
		if(field_loginPackageIsRecive) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_loginPackageIsRecive, dest); };
	}

	/// <summary>
	/// Each of the ten numbers maps to one member. Bools come back through ReadBoolean and counts
	/// through ReadInt32 or ReadInt64, matching the writer's types field by field.
	/// </summary>
	private static rennotia.GS2C_Package_Login_Check_Res ReadGS2C_Package_Login_Check_Res(rennotia.GS2C_Package_Login_Check_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.ingotPackageReceiveNum = (int)source.ReadInt32(); break;
			// Field 3 must be read as Int64 to match the writer's WriteInt64. Reading it as Int32
			// would fail or truncate for values that do not fit in an int.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.ingotPackageRemainTime = (long)source.ReadInt64(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.ingotPackageIsRecive = (bool)source.ReadBoolean(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.chargePackageCanRecive = (bool)source.ReadBoolean(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.chargePackageIsRecive = (bool)source.ReadBoolean(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.rankPackageCanRecive = (bool)source.ReadBoolean(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.rankPackageIsRecive = (bool)source.ReadBoolean(); break;
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.loginPackageReciveDay = (int)source.ReadInt32(); break;
			case 10: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } instance.loginPackageIsRecive = (bool)source.ReadBoolean(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Package_Login_Check_Res(), source); }
		return instance;
	}

	/// <summary>
	/// orderId and paymentCode are left out when null or empty. Other pay replies in this set write
	/// an empty orderId as 18,0, so here an empty order id and a missing one look the same on the
	/// wire.
	/// </summary>
	private static void WriteGS2C_Pay_Add_Order_Res(rennotia.GS2C_Pay_Add_Order_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Add_Order_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Add_Order_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		// errorCode is unconditional, so even a reply with no order data is at least the two bytes
		// of field 1.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		// The null-or-empty test means an id such as "A1" goes out as 18,2,65,49, while ""
		// produces no bytes at all.
		if(field_orderId != null && field_orderId != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };

		string field_paymentCode = instance.paymentCode;
		if(field_paymentCode != null && field_paymentCode != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(field_paymentCode, dest); };
	}

	/// <summary>
	/// Reads errorCode and the two strings. An omitted string leaves the member as the target
	/// instance had it, so after reading into a new instance an order id that was empty on the
	/// sending side holds the class default.
	/// </summary>
	private static rennotia.GS2C_Pay_Add_Order_Res ReadGS2C_Pay_Add_Order_Res(rennotia.GS2C_Pay_Add_Order_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Add_Order_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Add_Order_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Add_Order_Res(), source); } string field_paymentCode = source.ReadString(); if(field_paymentCode != null) { instance.paymentCode = field_paymentCode; }; break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Add_Order_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Add_Order_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, orderId whenever it is not null (an empty one included), and
	/// payStatus and goodId only when nonzero. With errorCode 0, orderId "" and goodId 7 the body
	/// is 8,0,18,0,32,7.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };

		int field_payStatus = instance.payStatus;
		if(field_payStatus != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_payStatus, dest); };

		int field_goodId = instance.goodId;
		if(field_goodId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_goodId, dest); };
	}

	/// <summary>
	/// Reads the four fields by number. payStatus and goodId that were zero on the sending side are
	/// absent, so they keep the target's values.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(), source); } instance.payStatus = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(), source); } instance.goodId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes a nested reward entry with all three ints unconditional, so each entry is at least
	/// six bytes inside its length frame. itemType 1, itemId 1001 and itemNum 2 give
	/// 8,1,16,233,7,24,2, with 1001 split into 233 (105 plus the high bit) and 7.
	/// </summary>
	private static void WriteCard_Month_Reward_Info(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info instance, ProtoWriter dest)
	{
		// This nested class is matched exactly as well. A subclass in rewardInfo would stop the
		// whole write with ThrowUnexpectedSubtype.
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info), instance.GetType());

		int field_itemType = instance.itemType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_itemType, dest);

		int field_itemId = instance.itemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_itemId, dest);

		int field_itemNum = instance.itemNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_itemNum, dest);
	}

	/// <summary>
	/// Reads one reward entry inside a frame set up by the caller. The list case always passes
	/// null, so every entry starts as a new object.
	/// </summary>
	private static rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info ReadCard_Month_Reward_Info(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(), source); } instance.itemType = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(), source); } instance.itemId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(), source); } instance.itemNum = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, type only when nonzero, and the rewards as one field-3 entry
	/// each, header 26 plus length. A null or empty rewardInfo writes no field 3 at all.
	/// </summary>
	private static void WriteGS2C_Pay_Card_Month_Res(rennotia.GS2C_Pay_Card_Month_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Card_Month_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Card_Month_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_type = instance.type;
		if(field_type != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_type, dest); };

		List<rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info> field_rewardInfo = instance.rewardInfo;
		// For each reward the frame is opened, filled by WriteCard_Month_Reward_Info and closed
		// before the next header, so entries never nest inside one another.
		if(field_rewardInfo != null) { foreach(rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info item_rewardInfo in field_rewardInfo) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_rewardInfo = ProtoWriter.StartSubItem(item_rewardInfo, dest); WriteCard_Month_Reward_Info(item_rewardInfo, dest); ProtoWriter.EndSubItem(token_rewardInfo, dest); } };
	}

	/// <summary>
	/// Reads errorCode, type and the repeated reward entries. Unknown numbers are skipped.
	/// </summary>
	private static rennotia.GS2C_Pay_Card_Month_Res ReadGS2C_Pay_Card_Month_Res(rennotia.GS2C_Pay_Card_Month_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res(), source); } instance.type = (int)source.ReadInt32(); break;
			// Reads a run of consecutive field-3 entries. Each entry is framed by StartSubItem and
			// EndSubItem, read into a new Card_Month_Reward_Info and added to field_rewardInfo,
			// and TryReadFieldHeader(3) decides whether another entry follows.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res(), source); } List<rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info> field_rewardInfo = instance.rewardInfo; if(field_rewardInfo == null) { field_rewardInfo = new List<rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info>(); } int tag_rewardInfo = source.FieldNumber; do { SubItemToken token_rewardInfo = ProtoReader.StartSubItem(source); field_rewardInfo.Add(ReadCard_Month_Reward_Info((rennotia.GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info)null, source)); ProtoReader.EndSubItem(token_rewardInfo, source); } while(source.TryReadFieldHeader(tag_rewardInfo)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Card_Month_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and orderId whenever it is not null. An empty order id is still
	/// written as 18,0, unlike in the add-order reply.
	/// </summary>
	private static void WriteGS2C_Pay_Confirm_Notify_Res(rennotia.GS2C_Pay_Confirm_Notify_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Confirm_Notify_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Confirm_Notify_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };
	}

	/// <summary>
	/// Two known fields. A reply without field 2 leaves orderId unchanged on the target instance.
	/// </summary>
	private static rennotia.GS2C_Pay_Confirm_Notify_Res ReadGS2C_Pay_Confirm_Notify_Res(rennotia.GS2C_Pay_Confirm_Notify_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Confirm_Notify_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, orderId when not null, and payStatus only when nonzero. A
	/// status of 0 is therefore indistinguishable on the wire from a missing status.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Dordano_Status_Res(rennotia.GS2C_Pay_Get_Dordano_Status_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Get_Dordano_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Dordano_Status_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };

		int field_payStatus = instance.payStatus;
		if(field_payStatus != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_payStatus, dest); };
	}

	/// <summary>
	/// Reads the three fields in whatever order they come. A repeated payStatus keeps the last
	/// value.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Dordano_Status_Res ReadGS2C_Pay_Get_Dordano_Status_Res(rennotia.GS2C_Pay_Get_Dordano_Status_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Dordano_Status_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Dordano_Status_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Dordano_Status_Res(), source); } instance.payStatus = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Dordano_Status_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Dordano_Status_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one goods entry of fourteen fields with mixed rules. id (long, field 1) and payPoint
	/// (field 12, header 96) are always written. summary is omitted when null or empty, and the
	/// other seven strings only when null. The bools go out only when true, and TimeLimit only when
	/// nonzero.
	/// </summary>
	private static void WritePayGoodInfo(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo), instance.GetType());

		long field_id = instance.id;
		// id goes out even when it is 0L, as 8,0, so every goods entry contains field 1.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(field_id, dest);

		string field_name = instance.name;
		if(field_name != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_name, dest); };

		string field_summary = instance.summary;
		// summary is the only string in this class that also skips the empty string. The reader
		// then leaves summary as the new entry's class default.
		if(field_summary != null && field_summary != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(field_summary, dest); };

		string field_currencyType = instance.currencyType;
		// Fields 4 to 10 are strings written whenever they are not null, so an empty value travels
		// as header plus 0, for example 34,0 for currencyType.
		if(field_currencyType != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(field_currencyType, dest); };

		string field_currencyNum = instance.currencyNum;
		if(field_currencyNum != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(field_currencyNum, dest); };

		string field_goodsInfo = instance.goodsInfo;
		if(field_goodsInfo != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, dest); ProtoWriter.WriteString(field_goodsInfo, dest); };

		string field_virtualCurrency = instance.virtualCurrency;
		if(field_virtualCurrency != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(field_virtualCurrency, dest); };

		string field_virtualCurrencyReward = instance.virtualCurrencyReward;
		if(field_virtualCurrencyReward != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(field_virtualCurrencyReward, dest); };

		string field_commodityStr = instance.commodityStr;
		if(field_commodityStr != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(field_commodityStr, dest); };

		string field_icon = instance.icon;
		if(field_icon != null) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); ProtoWriter.WriteString(field_icon, dest); };

		bool field_isFirstDouble = instance.isFirstDouble;
		// isFirstDouble is field 11, header 88, written as 88,1 only when true.
		if(field_isFirstDouble) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFirstDouble, dest); };

		int field_payPoint = instance.payPoint;
		// payPoint under field 12 has no default test, so 0 is sent as 96,0.
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(field_payPoint, dest);

		bool field_isTimeLimit = instance.isTimeLimit;
		if(field_isTimeLimit) { ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isTimeLimit, dest); };

		int field_TimeLimit = instance.TimeLimit;
		// TimeLimit under field 14, header 112, is written only when nonzero. isTimeLimit under
		// field 13 is sent independently, so a true flag with a zero TimeLimit carries no field
		// 14.
		if(field_TimeLimit != 0) { ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest); ProtoWriter.WriteInt32(field_TimeLimit, dest); };
	}

	/// <summary>
	/// Reads a goods entry: one case for each of the fourteen numbers, each assigning its member.
	/// The list reader always passes null, so every entry is a new object.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo ReadPayGoodInfo(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// id is read as a 64-bit varint to match WriteInt64 on the writer side.
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } instance.id = (long)source.ReadInt64(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_name = source.ReadString(); if(field_name != null) { instance.name = field_name; }; break;
			// Because the writer skips an empty summary, this case runs only for non-empty
			// summaries from this writer. A ReadString result that is not null replaces the
			// member.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_summary = source.ReadString(); if(field_summary != null) { instance.summary = field_summary; }; break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_currencyType = source.ReadString(); if(field_currencyType != null) { instance.currencyType = field_currencyType; }; break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_currencyNum = source.ReadString(); if(field_currencyNum != null) { instance.currencyNum = field_currencyNum; }; break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_goodsInfo = source.ReadString(); if(field_goodsInfo != null) { instance.goodsInfo = field_goodsInfo; }; break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_virtualCurrency = source.ReadString(); if(field_virtualCurrency != null) { instance.virtualCurrency = field_virtualCurrency; }; break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_virtualCurrencyReward = source.ReadString(); if(field_virtualCurrencyReward != null) { instance.virtualCurrencyReward = field_virtualCurrencyReward; }; break;
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_commodityStr = source.ReadString(); if(field_commodityStr != null) { instance.commodityStr = field_commodityStr; }; break;
			case 10: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } string field_icon = source.ReadString(); if(field_icon != null) { instance.icon = field_icon; }; break;
			case 11: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } instance.isFirstDouble = (bool)source.ReadBoolean(); break;
			case 12: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } instance.payPoint = (int)source.ReadInt32(); break;
			case 13: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } instance.isTimeLimit = (bool)source.ReadBoolean(); break;
			case 14: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } instance.TimeLimit = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, followed by each goods entry as its own field-2 entry, header
	/// 18. An empty goods list writes only errorCode.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Goods_Res(rennotia.GS2C_Pay_Get_Goods_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Get_Goods_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Goods_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> field_goods = instance.goods;
		// Each entry is framed separately, so one entry's length covers only that entry's fields.
		if(field_goods != null) { foreach(rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo item_goods in field_goods) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_goods = ProtoWriter.StartSubItem(item_goods, dest); WritePayGoodInfo(item_goods, dest); ProtoWriter.EndSubItem(token_goods, dest); } };
	}

	/// <summary>
	/// Reads errorCode and the run or runs of goods entries.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Goods_Res ReadGS2C_Pay_Get_Goods_Res(rennotia.GS2C_Pay_Get_Goods_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// Consecutive field-2 headers are consumed by TryReadFieldHeader, and each entry is
			// read into a new PayGoodInfo and added to field_goods.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res(), source); } List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> field_goods = instance.goods; if(field_goods == null) { field_goods = new List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo>(); } int tag_goods = source.FieldNumber; do { SubItemToken token_goods = ProtoReader.StartSubItem(source); field_goods.Add(ReadPayGoodInfo((rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)null, source)); ProtoReader.EndSubItem(token_goods, source); } while(source.TryReadFieldHeader(tag_goods)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Goods_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Ten fields. errorCode is always written. orderId is omitted only when null, while goodName
	/// and payTime are omitted when null or empty. The five ints are omitted at zero, and the bonus
	/// resources go out as repeated field-10 entries, header 82.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Order_Res(rennotia.GS2C_Pay_Get_Order_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Get_Order_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Order_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		// An empty orderId is written here as 18,0, but the two other strings in this reply are
		// skipped when empty, so the reader treats them differently.
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };

		int field_payStatus = instance.payStatus;
		if(field_payStatus != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_payStatus, dest); };

		string field_goodName = instance.goodName;
		if(field_goodName != null && field_goodName != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(field_goodName, dest); };

		int field_goodNumber = instance.goodNumber;
		if(field_goodNumber != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_goodNumber, dest); };

		int field_totalAmount = instance.totalAmount;
		// totalAmount, totalRebateAmount and amountUnit (fields 6 to 8) are written only when
		// nonzero. A zero amount therefore arrives as a missing field.
		if(field_totalAmount != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_totalAmount, dest); };

		int field_totalRebateAmount = instance.totalRebateAmount;
		if(field_totalRebateAmount != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_totalRebateAmount, dest); };

		int field_amountUnit = instance.amountUnit;
		if(field_amountUnit != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(field_amountUnit, dest); };

		string field_payTime = instance.payTime;
		// payTime is a string written only when non-empty: a value like "12" gives 74,2,49,50.
		if(field_payTime != null && field_payTime != "") { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(field_payTime, dest); };

		List<rennotia.BI_Pay_HandselResources_Mes> field_handselResourcesArray = instance.handselResourcesArray;
		// Each BI_Pay_HandselResources_Mes is framed as its own field-10 entry, written in list
		// order.
		if(field_handselResourcesArray != null) { foreach(rennotia.BI_Pay_HandselResources_Mes item_handselResourcesArray in field_handselResourcesArray) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token_handselResourcesArray = ProtoWriter.StartSubItem(item_handselResourcesArray, dest); WriteBI_Pay_HandselResources_Mes(item_handselResourcesArray, dest); ProtoWriter.EndSubItem(token_handselResourcesArray, dest); } };
	}

	/// <summary>
	/// Reads the ten fields. The repeated field 10 is read in runs like the other message lists.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Order_Res ReadGS2C_Pay_Get_Order_Res(rennotia.GS2C_Pay_Get_Order_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } instance.payStatus = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } string field_goodName = source.ReadString(); if(field_goodName != null) { instance.goodName = field_goodName; }; break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } instance.goodNumber = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } instance.totalAmount = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } instance.totalRebateAmount = (int)source.ReadInt32(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } instance.amountUnit = (int)source.ReadInt32(); break;
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } string field_payTime = source.ReadString(); if(field_payTime != null) { instance.payTime = field_payTime; }; break;
			// The run loop stops at the first header that is not field 10 and leaves that header
			// for the outer ReadFieldHeader to take.
			case 10: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } List<rennotia.BI_Pay_HandselResources_Mes> field_handselResourcesArray = instance.handselResourcesArray; if(field_handselResourcesArray == null) { field_handselResourcesArray = new List<rennotia.BI_Pay_HandselResources_Mes>(); } int tag_handselResourcesArray = source.FieldNumber; do { SubItemToken token_handselResourcesArray = ProtoReader.StartSubItem(source); field_handselResourcesArray.Add(ReadBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)null, source)); ProtoReader.EndSubItem(token_handselResourcesArray, source); } while(source.TryReadFieldHeader(tag_handselResourcesArray)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Order_Res(), source); }
		return instance;
	}

	/// <summary>
	/// The same three-field layout as the status replies above: errorCode is always written,
	/// orderId when not null, and payStatus when nonzero.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Status_Res(rennotia.GS2C_Pay_Get_Status_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Get_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Status_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };

		int field_payStatus = instance.payStatus;
		if(field_payStatus != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_payStatus, dest); };
	}

	/// <summary>
	/// Reads errorCode, orderId and payStatus. Anything else, such as a goods field from another
	/// reply type, is skipped.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Status_Res ReadGS2C_Pay_Get_Status_Res(rennotia.GS2C_Pay_Get_Status_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Status_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Status_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Status_Res(), source); } instance.payStatus = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Status_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Get_Status_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, orderId when not null, and goodId only when nonzero under field
	/// 3, header 24.
	/// </summary>
	private static void WriteGS2C_Pay_GooglePlay_Res(rennotia.GS2C_Pay_GooglePlay_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_GooglePlay_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_GooglePlay_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };

		int field_goodId = instance.goodId;
		if(field_goodId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_goodId, dest); };
	}

	/// <summary>
	/// Reads the three fields. goodId stays as the target had it when the sender's value was zero.
	/// </summary>
	private static rennotia.GS2C_Pay_GooglePlay_Res ReadGS2C_Pay_GooglePlay_Res(rennotia.GS2C_Pay_GooglePlay_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_GooglePlay_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_GooglePlay_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_GooglePlay_Res(), source); } instance.goodId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_GooglePlay_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_GooglePlay_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one nested entry: identyId (field 1) always and regGoodId (field 2) when not null. Id
	/// 4 with regGoodId "" gives 8,4,18,0.
	/// </summary>
	private static void WritePay_Identy(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy), instance.GetType());

		int field_identyId = instance.identyId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_identyId, dest);

		string field_regGoodId = instance.regGoodId;
		if(field_regGoodId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_regGoodId, dest); };
	}

	/// <summary>
	/// Reads one entry inside its frame. The caller passes null, so a new object is made.
	/// </summary>
	private static rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy ReadPay_Identy(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(), source); } instance.identyId = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(), source); } string field_regGoodId = source.ReadString(); if(field_regGoodId != null) { instance.regGoodId = field_regGoodId; }; break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, followed by one field-2 entry per element of Pay_Identys.
	/// </summary>
	private static void WriteGS2C_Pay_Identy_List_Res(rennotia.GS2C_Pay_Identy_List_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Identy_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Identy_List_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> field_Pay_Identys = instance.Pay_Identys;
		// Entries are framed one at a time, each opened and closed before the next header is
		// written.
		if(field_Pay_Identys != null) { foreach(rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy item_Pay_Identys in field_Pay_Identys) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_Pay_Identys = ProtoWriter.StartSubItem(item_Pay_Identys, dest); WritePay_Identy(item_Pay_Identys, dest); ProtoWriter.EndSubItem(token_Pay_Identys, dest); } };
	}

	/// <summary>
	/// Reads errorCode and the entries. A body with only errorCode leaves the list as the instance
	/// already holds it.
	/// </summary>
	private static rennotia.GS2C_Pay_Identy_List_Res ReadGS2C_Pay_Identy_List_Res(rennotia.GS2C_Pay_Identy_List_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// Reads a run of field-2 entries, each into a new Pay_Identy, with
			// TryReadFieldHeader(2) extending the run.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res(), source); } List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy> field_Pay_Identys = instance.Pay_Identys; if(field_Pay_Identys == null) { field_Pay_Identys = new List<rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy>(); } int tag_Pay_Identys = source.FieldNumber; do { SubItemToken token_Pay_Identys = ProtoReader.StartSubItem(source); field_Pay_Identys.Add(ReadPay_Identy((rennotia.GS2C_Pay_Identy_List_Res.Pay_Identy)null, source)); ProtoReader.EndSubItem(token_Pay_Identys, source); } while(source.TryReadFieldHeader(tag_Pay_Identys)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Identy_List_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and orderId whenever it is not null.
	/// </summary>
	private static void WriteGS2C_Pay_Notify_Status_Res(rennotia.GS2C_Pay_Notify_Status_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Notify_Status_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Notify_Status_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };
	}

	/// <summary>
	/// Two known fields. Unknown ones are skipped.
	/// </summary>
	private static rennotia.GS2C_Pay_Notify_Status_Res ReadGS2C_Pay_Notify_Status_Res(rennotia.GS2C_Pay_Notify_Status_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Notify_Status_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Notify_Status_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Notify_Status_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Notify_Status_Res(), source); }
		return instance;
	}

	/// <summary>
	/// One unconditional field, so the smallest body is 8,0.
	/// </summary>
	private static void WriteGS2C_Pay_Order_Log_Res(rennotia.GS2C_Pay_Order_Log_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Order_Log_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Order_Log_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode and skips everything else, which makes this reader accept any body whose
	/// field 1 is a varint.
	/// </summary>
	private static rennotia.GS2C_Pay_Order_Log_Res ReadGS2C_Pay_Order_Log_Res(rennotia.GS2C_Pay_Order_Log_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Order_Log_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Order_Log_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Order_Log_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Unlike the other status replies here, payStatus (field 3) is written unconditionally, so a
	/// status of 0 is sent as 24,0 and a reader can see it.
	/// </summary>
	private static void WriteGS2C_Pay_Send_Status_Notify_Res(rennotia.GS2C_Pay_Send_Status_Notify_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		string field_orderId = instance.orderId;
		if(field_orderId != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_orderId, dest); };

		int field_payStatus = instance.payStatus;
		// No default test here, so every body carries field 3 even when the status is zero.
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_payStatus, dest);
	}

	/// <summary>
	/// Reads the three fields. Since payStatus always arrives from this writer, a reused instance
	/// always gets its status replaced.
	/// </summary>
	private static rennotia.GS2C_Pay_Send_Status_Notify_Res ReadGS2C_Pay_Send_Status_Notify_Res(rennotia.GS2C_Pay_Send_Status_Notify_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source); } string field_orderId = source.ReadString(); if(field_orderId != null) { instance.orderId = field_orderId; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source); } instance.payStatus = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pay_Send_Status_Notify_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Ten fields: errorCode is always written. The two role ids (longs, fields 2 and 4) are
	/// omitted at zero, and the two name strings (fields 3 and 5) when null or empty. The two win
	/// flags (6 and 7) are omitted when false, and the three reward ints (8 to 10) at zero.
	/// </summary>
	private static void WriteGS2C_Pk_Result_Res(rennotia.GS2C_Pk_Result_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Pk_Result_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pk_Result_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		long field_Attacker_RoleId = instance.Attacker_RoleId;
		// A role id of 1000 under field 2 is written as 16,232,7.
		if(field_Attacker_RoleId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(field_Attacker_RoleId, dest); };

		string field_Attacker_Admiral_Name = instance.Attacker_Admiral_Name;
		// Names are skipped when empty, so a reader cannot tell an empty name from a missing one.
		if(field_Attacker_Admiral_Name != null && field_Attacker_Admiral_Name != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(field_Attacker_Admiral_Name, dest); };

		long field_Attacked_RoleId = instance.Attacked_RoleId;
		if(field_Attacked_RoleId != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(field_Attacked_RoleId, dest); };

		string field_Attacked_Admiral_Name = instance.Attacked_Admiral_Name;
		if(field_Attacked_Admiral_Name != null && field_Attacked_Admiral_Name != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(field_Attacked_Admiral_Name, dest); };

		bool field_Attacker_Is_Win = instance.Attacker_Is_Win;
		// Both win flags are written independently. If both are false, neither field 6 nor field 7
		// appears.
		if(field_Attacker_Is_Win) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_Attacker_Is_Win, dest); };

		bool field_Attacked_Is_Win = instance.Attacked_Is_Win;
		if(field_Attacked_Is_Win) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_Attacked_Is_Win, dest); };

		int field_Win_Reputation = instance.Win_Reputation;
		if(field_Win_Reputation != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(field_Win_Reputation, dest); };

		int field_Loss_Reputation = instance.Loss_Reputation;
		if(field_Loss_Reputation != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(field_Loss_Reputation, dest); };

		int field_Win_Honor = instance.Win_Honor;
		// Win_Honor under field 10, header 80, is written only when nonzero.
		if(field_Win_Honor != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(field_Win_Honor, dest); };
	}

	/// <summary>
	/// Reads the ten fields by number. The longs are read with ReadInt64 and the flags with
	/// ReadBoolean, as written.
	/// </summary>
	private static rennotia.GS2C_Pk_Result_Res ReadGS2C_Pk_Result_Res(rennotia.GS2C_Pk_Result_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.Attacker_RoleId = (long)source.ReadInt64(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } string field_Attacker_Admiral_Name = source.ReadString(); if(field_Attacker_Admiral_Name != null) { instance.Attacker_Admiral_Name = field_Attacker_Admiral_Name; }; break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.Attacked_RoleId = (long)source.ReadInt64(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } string field_Attacked_Admiral_Name = source.ReadString(); if(field_Attacked_Admiral_Name != null) { instance.Attacked_Admiral_Name = field_Attacked_Admiral_Name; }; break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.Attacker_Is_Win = (bool)source.ReadBoolean(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.Attacked_Is_Win = (bool)source.ReadBoolean(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.Win_Reputation = (int)source.ReadInt32(); break;
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.Loss_Reputation = (int)source.ReadInt32(); break;
			case 10: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } instance.Win_Honor = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Pk_Result_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, then each beginnerStatus value as its own field-2 varint, not
	/// packed. The list [3,5] gives 16,3,16,5 after errorCode.
	/// </summary>
	private static void WriteGS2C_Player_Beginners_Res(rennotia.GS2C_Player_Beginners_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Player_Beginners_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Beginners_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		List<System.Int32> field_beginnerStatus = instance.beginnerStatus;
		// One header per element means an empty or null list writes nothing. A negative element
		// costs ten value bytes.
		if(field_beginnerStatus != null) { foreach(System.Int32 item_beginnerStatus in field_beginnerStatus) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(item_beginnerStatus, dest); } };
	}

	/// <summary>
	/// Reads errorCode and the status list, accepting the list both packed and unpacked.
	/// </summary>
	private static rennotia.GS2C_Player_Beginners_Res ReadGS2C_Player_Beginners_Res(rennotia.GS2C_Player_Beginners_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginners_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// With wire type String the field is packed: StartSubItem bounds it, and HasSubValue
			// reads varints until the bound, so 18,2,3,5 yields 3 and 5. Otherwise each value has
			// its own header, and TryReadFieldHeader(2) extends the run, so 16,3,16,5 yields the
			// same two values.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginners_Res(), source); } List<System.Int32> field_beginnerStatus = instance.beginnerStatus; if(field_beginnerStatus == null) { field_beginnerStatus = new List<System.Int32>(); } if(source.WireType == WireType.String) { SubItemToken token_beginnerStatus = ProtoReader.StartSubItem(source); while(ProtoReader.HasSubValue(WireType.Variant, source)) { field_beginnerStatus.Add((int)source.ReadInt32()); } ProtoReader.EndSubItem(token_beginnerStatus, source); } else { int tag_beginnerStatus = source.FieldNumber; do { field_beginnerStatus.Add((int)source.ReadInt32()); } while(source.TryReadFieldHeader(tag_beginnerStatus)); } break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginners_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginners_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and isBeginnerFinsh (an int, field 2) only when nonzero.
	/// </summary>
	private static void WriteGS2C_Player_Beginner_Finish_Res(rennotia.GS2C_Player_Beginner_Finish_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Player_Beginner_Finish_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Beginner_Finish_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_isBeginnerFinsh = instance.isBeginnerFinsh;
		if(field_isBeginnerFinsh != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_isBeginnerFinsh, dest); };
	}

	/// <summary>
	/// Reads the two fields. isBeginnerFinsh stays as the target had it when the sender's value was
	/// zero.
	/// </summary>
	private static rennotia.GS2C_Player_Beginner_Finish_Res ReadGS2C_Player_Beginner_Finish_Res(rennotia.GS2C_Player_Beginner_Finish_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginner_Finish_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginner_Finish_Res(), source); } instance.isBeginnerFinsh = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginner_Finish_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Player_Beginner_Finish_Res(), source); }
		return instance;
	}

	/// <summary>
	/// One unconditional field, errorCode, under header 8.
	/// </summary>
	private static void WritePlayerCheckResult(rennotia.PlayerCheckResult instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.PlayerCheckResult)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.PlayerCheckResult), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode and skips any other field.
	/// </summary>
	private static rennotia.PlayerCheckResult ReadPlayerCheckResult(rennotia.PlayerCheckResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.PlayerCheckResult(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.PlayerCheckResult(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.PlayerCheckResult(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode and isJoin are written unconditionally, so a false isJoin is sent as 16,0.
	/// companyInfo (field 3, header 26) and playerInfo (field 4, header 34) are written as
	/// sub-items only when present.
	/// </summary>
	private static void WriteGS2C_Player_Company_Info_Res(rennotia.GS2C_Player_Company_Info_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Player_Company_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Player_Company_Info_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		bool field_isJoin = instance.isJoin;
		// There is no true-only test here, unlike most bools in this set, so every body holds
		// field 2.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isJoin, dest);

		rennotia.Company_Info field_companyInfo = instance.companyInfo;
		// The company block is written by WriteCompany_Info inside its own frame. Its department
		// list then nests another level of frames inside this one.
		if(field_companyInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_companyInfo = ProtoWriter.StartSubItem(field_companyInfo, dest); WriteCompany_Info(field_companyInfo, dest); ProtoWriter.EndSubItem(token_companyInfo, dest); };

		rennotia.Player_Company_Info field_playerInfo = instance.playerInfo;
		// The player block follows, and its two int lists are written unpacked inside this frame.
		if(field_playerInfo != null) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_playerInfo = ProtoWriter.StartSubItem(field_playerInfo, dest); WritePlayer_Company_Info(field_playerInfo, dest); ProtoWriter.EndSubItem(token_playerInfo, dest); };
	}

	/// <summary>
	/// errorCode is always written, while flowerStatus and remainingTime (a long) are written only
	/// when nonzero. With errorCode 0 and remainingTime 1000 the body is 8,0,24,232,7.
	/// </summary>
	private static void WriteGS2C_Potting_Push_Res(rennotia.GS2C_Potting_Push_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Potting_Push_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Potting_Push_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_flowerStatus = instance.flowerStatus;
		if(field_flowerStatus != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_flowerStatus, dest); };

		long field_remainingTime = instance.remainingTime;
		if(field_remainingTime != 0L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(field_remainingTime, dest); };
	}

	/// <summary>
	/// Reads the three fields. remainingTime must be read with ReadInt64 to match the writer.
	/// </summary>
	private static rennotia.GS2C_Potting_Push_Res ReadGS2C_Potting_Push_Res(rennotia.GS2C_Potting_Push_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Potting_Push_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Potting_Push_Res(), source); } instance.flowerStatus = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Potting_Push_Res(), source); } instance.remainingTime = (long)source.ReadInt64(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Potting_Push_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Potting_Push_Res(), source); }
		return instance;
	}

	/// <summary>
	/// All three members are written with no default test. girlId is a long under field 2 and
	/// taskGirlID an int under field 3, so 0,0,0 gives 8,0,16,0,24,0.
	/// </summary>
	private static void WriteGS2C_Power_Love_Receive_Res(rennotia.GS2C_Power_Love_Receive_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Power_Love_Receive_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Power_Love_Receive_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		long field_girlId = instance.girlId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(field_girlId, dest);

		int field_taskGirlID = instance.taskGirlID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_taskGirlID, dest);
	}

	/// <summary>
	/// Reads the three fields. Since the writer always sends them, a reused instance gets every
	/// member replaced.
	/// </summary>
	private static rennotia.GS2C_Power_Love_Receive_Res ReadGS2C_Power_Love_Receive_Res(rennotia.GS2C_Power_Love_Receive_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Power_Love_Receive_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Power_Love_Receive_Res(), source); } instance.girlId = (long)source.ReadInt64(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Power_Love_Receive_Res(), source); } instance.taskGirlID = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Power_Love_Receive_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Power_Love_Receive_Res(), source); }
		return instance;
	}

	/// <summary>
	/// One unconditional field.
	/// </summary>
	private static void WriteGS2C_Push_Info_Res(rennotia.GS2C_Push_Info_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Push_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Push_Info_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode and skips anything else.
	/// </summary>
	private static rennotia.GS2C_Push_Info_Res ReadGS2C_Push_Info_Res(rennotia.GS2C_Push_Info_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Push_Info_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Push_Info_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Push_Info_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one nested entry with both members unconditional: roleWarShipId 1000 and
	/// roleCurrentLife 0 give 8,232,7,16,0.
	/// </summary>
	private static void WriteRoleCurrentLife(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife), instance.GetType());

		long field_roleWarShipId = instance.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(field_roleWarShipId, dest);

		int field_roleCurrentLife = instance.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roleCurrentLife, dest);
	}

	/// <summary>
	/// Reads one entry inside the caller's frame. roleWarShipId is read as a long.
	/// </summary>
	private static rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(), source); } instance.roleWarShipId = (long)source.ReadInt64(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(), source); } instance.roleCurrentLife = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, roleOil, roleMoney and roleIngot only when nonzero (headers 16,
	/// 24 and 32), and then each RoleCurrentLife entry as its own field 5, header 42.
	/// </summary>
	private static void WriteGS2C_Quit_Copy_Res(rennotia.GS2C_Quit_Copy_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Quit_Copy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Quit_Copy_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_roleOil = instance.roleOil;
		if(field_roleOil != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roleOil, dest); };

		int field_roleMoney = instance.roleMoney;
		if(field_roleMoney != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roleMoney, dest); };

		int field_roleIngot = instance.roleIngot;
		if(field_roleIngot != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roleIngot, dest); };

		List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> field_roleCurrentLife = instance.roleCurrentLife;
		// The nested class's full name is used here, so the call binds to the WriteRoleCurrentLife
		// defined in this file for that class.
		if(field_roleCurrentLife != null) { foreach(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife item_roleCurrentLife in field_roleCurrentLife) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token_roleCurrentLife = ProtoWriter.StartSubItem(item_roleCurrentLife, dest); WriteRoleCurrentLife(item_roleCurrentLife, dest); ProtoWriter.EndSubItem(token_roleCurrentLife, dest); } };
	}

	/// <summary>
	/// Reads the scalars and the repeated field 5.
	/// </summary>
	private static rennotia.GS2C_Quit_Copy_Res ReadGS2C_Quit_Copy_Res(rennotia.GS2C_Quit_Copy_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res(), source); } instance.roleOil = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res(), source); } instance.roleMoney = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res(), source); } instance.roleIngot = (int)source.ReadInt32(); break;
			// Reads a run of field-5 entries, each framed, read into a new object and added to
			// field_roleCurrentLife.
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res(), source); } List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> field_roleCurrentLife = instance.roleCurrentLife; if(field_roleCurrentLife == null) { field_roleCurrentLife = new List<rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife>(); } int tag_roleCurrentLife = source.FieldNumber; do { SubItemToken token_roleCurrentLife = ProtoReader.StartSubItem(source); field_roleCurrentLife.Add(ReadRoleCurrentLife((rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)null, source)); ProtoReader.EndSubItem(token_roleCurrentLife, source); } while(source.TryReadFieldHeader(tag_roleCurrentLife)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Quit_Copy_Res(), source); }
		return instance;
	}

	/// <summary>
	/// This writer and the other CopyFall writers below share their names with the GetRaid and Stop
	/// families. The C# compiler picks the overload from the parameter's static type, so each
	/// family's writers call only their own family's nested writers. npcNO goes out when nonzero,
	/// baseInfo when present, and one field-3 entry per item.
	/// </summary>
	private static void WriteNPCFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall), instance.GetType());

		int field_npcNO = instance.npcNO;
		if(field_npcNO != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_npcNO, dest); };

		rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo field_baseInfo = instance.baseInfo;
		// baseInfo is framed under field 2, header 18, whenever it is not null. Even a BaseInfo
		// whose ints are all zero produces 18,0: the frame is written, but it is empty.
		if(field_baseInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_baseInfo = ProtoWriter.StartSubItem(field_baseInfo, dest); WriteBaseInfo(field_baseInfo, dest); ProtoWriter.EndSubItem(token_baseInfo, dest); };

		List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> field_items = instance.items;
		// Items are framed one at a time under header 26, in list order.
		if(field_items != null) { foreach(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo item_items in field_items) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_items = ProtoWriter.StartSubItem(item_items, dest); WriteItemInfo(item_items, dest); ProtoWriter.EndSubItem(token_items, dest); } };
	}

	/// <summary>
	/// Reads npcNO, the single nested baseInfo and the repeated items. The nested calls bind to the
	/// Accelerate family's ReadBaseInfo and ReadItemInfo through the argument types.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(), source); } instance.npcNO = (int)source.ReadInt32(); break;
			// baseInfo merges into the object the NPC entry already holds, or into a new one, and
			// is stored back.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(), source); } SubItemToken token_baseInfo = ProtoReader.StartSubItem(source); rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo field_baseInfo = ReadBaseInfo(instance.baseInfo, source); ProtoReader.EndSubItem(token_baseInfo, source); if(field_baseInfo != null) { instance.baseInfo = field_baseInfo; }; break;
			// Items are read in runs of field-3 entries, each into a new ItemInfo.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(), source); } List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> field_items = instance.items; if(field_items == null) { field_items = new List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo>(); } int tag_items = source.FieldNumber; do { SubItemToken token_items = ProtoReader.StartSubItem(source); field_items.Add(ReadItemInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(token_items, source); } while(source.TryReadFieldHeader(tag_items)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(), source); }
		return instance;
	}

	/// <summary>
	/// Seven ints, each omitted when zero, so an all-zero BaseInfo has an empty body. basicExp 50
	/// and oil 7 give 8,50,48,7, where 48 is field 6's Variant header.
	/// </summary>
	private static void WriteBaseInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo), instance.GetType());

		int field_basicExp = instance.basicExp;
		if(field_basicExp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicExp, dest); };

		int field_basicMoney = instance.basicMoney;
		if(field_basicMoney != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicMoney, dest); };

		int field_basicContribution = instance.basicContribution;
		if(field_basicContribution != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicContribution, dest); };

		int field_ingot = instance.ingot;
		if(field_ingot != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_ingot, dest); };

		int field_feat = instance.feat;
		if(field_feat != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_feat, dest); };

		int field_oil = instance.oil;
		if(field_oil != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oil, dest); };

		int field_technology = instance.technology;
		if(field_technology != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_technology, dest); };
	}

	/// <summary>
	/// Reads the seven ints by number. Fields absent because their value was zero keep the target's
	/// values, which for a new object are the class defaults.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } instance.basicExp = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } instance.basicMoney = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } instance.basicContribution = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } instance.ingot = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } instance.feat = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } instance.oil = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } instance.technology = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), source); }
		return instance;
	}

	/// <summary>
	/// Six fields, all omitted at their defaults: ints when zero and isSale when false. itemId
	/// 1001, amount 2 and isSale true give 24,233,7,40,2,48,1.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo), instance.GetType());

		int field_packType = instance.packType;
		if(field_packType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_packType, dest); };

		int field_serialNumber = instance.serialNumber;
		if(field_serialNumber != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_serialNumber, dest); };

		int field_itemId = instance.itemId;
		if(field_itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_itemId, dest); };

		int field_strengthenLevel = instance.strengthenLevel;
		if(field_strengthenLevel != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_strengthenLevel, dest); };

		int field_amount = instance.amount;
		if(field_amount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_amount, dest); };

		bool field_isSale = instance.isSale;
		if(field_isSale) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isSale, dest); };
	}

	/// <summary>
	/// Reads one item. Each case assigns its member, and unknown numbers are skipped.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); } instance.packType = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); } instance.serialNumber = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); } instance.itemId = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); } instance.strengthenLevel = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); } instance.amount = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); } instance.isSale = (bool)source.ReadBoolean(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), source); }
		return instance;
	}

	/// <summary>
	/// isFinished (field 1) is written when true and raidNO when nonzero. Then come baseInfo under
	/// header 26, items as repeated field 4 (header 34) and npcFalls as repeated field 5 (header
	/// 42), so one CopyFall can hold three levels of nested frames.
	/// </summary>
	private static void WriteCopyFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall), instance.GetType());

		bool field_isFinished = instance.isFinished;
		// isFinished true with raidNO 2 opens the body with 8,1,16,2.
		if(field_isFinished) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFinished, dest); };

		int field_raidNO = instance.raidNO;
		if(field_raidNO != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_raidNO, dest); };

		rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo field_baseInfo = instance.baseInfo;
		if(field_baseInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_baseInfo = ProtoWriter.StartSubItem(field_baseInfo, dest); WriteBaseInfo(field_baseInfo, dest); ProtoWriter.EndSubItem(token_baseInfo, dest); };

		List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> field_items = instance.items;
		if(field_items != null) { foreach(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo item_items in field_items) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_items = ProtoWriter.StartSubItem(item_items, dest); WriteItemInfo(item_items, dest); ProtoWriter.EndSubItem(token_items, dest); } };

		List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> field_npcFalls = instance.npcFalls;
		// Each NPCFall is framed under field 5, and its own baseInfo and items are framed again
		// inside it, so EndSubItem calls close in the reverse order of their StartSubItem calls.
		if(field_npcFalls != null) { foreach(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall item_npcFalls in field_npcFalls) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token_npcFalls = ProtoWriter.StartSubItem(item_npcFalls, dest); WriteNPCFall(item_npcFalls, dest); ProtoWriter.EndSubItem(token_npcFalls, dest); } };
	}

	/// <summary>
	/// Reads one CopyFall: two scalars, a merged nested baseInfo and two repeated message fields.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_Accelerate_Res.CopyFall instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), source); } instance.isFinished = (bool)source.ReadBoolean(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), source); } instance.raidNO = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), source); } SubItemToken token_baseInfo = ProtoReader.StartSubItem(source); rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo field_baseInfo = ReadBaseInfo(instance.baseInfo, source); ProtoReader.EndSubItem(token_baseInfo, source); if(field_baseInfo != null) { instance.baseInfo = field_baseInfo; }; break;
			// Items under field 4 are read in a run, each into a new ItemInfo from this family.
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), source); } List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> field_items = instance.items; if(field_items == null) { field_items = new List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo>(); } int tag_items = source.FieldNumber; do { SubItemToken token_items = ProtoReader.StartSubItem(source); field_items.Add(ReadItemInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(token_items, source); } while(source.TryReadFieldHeader(tag_items)); break;
			// NPC entries under field 5 are read in a run as well. Each ReadNPCFall call in turn
			// reads its own nested baseInfo and items inside this entry's frame.
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), source); } List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> field_npcFalls = instance.npcFalls; if(field_npcFalls == null) { field_npcFalls = new List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall>(); } int tag_npcFalls = source.FieldNumber; do { SubItemToken token_npcFalls = ProtoReader.StartSubItem(source); field_npcFalls.Add(ReadNPCFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)null, source)); ProtoReader.EndSubItem(token_npcFalls, source); } while(source.TryReadFieldHeader(tag_npcFalls)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode and copyId are always written. consumeIngot, consumeOil, alreadyNumber and
	/// overageSecond are written when nonzero, isFinished when true and beginTime (a long, field 8)
	/// when nonzero. The copyFalls list follows as repeated field 9, header 74.
	/// </summary>
	private static void WriteGS2C_Raid_Accelerate_Res(rennotia.GS2C_Raid_Accelerate_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Accelerate_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Accelerate_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_copyId = instance.copyId;
		// copyId has no default test, so even copy 0 is sent as 16,0.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_copyId, dest);

		int field_consumeIngot = instance.consumeIngot;
		if(field_consumeIngot != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_consumeIngot, dest); };

		int field_consumeOil = instance.consumeOil;
		if(field_consumeOil != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_consumeOil, dest); };

		bool field_isFinished = instance.isFinished;
		if(field_isFinished) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFinished, dest); };

		int field_alreadyNumber = instance.alreadyNumber;
		if(field_alreadyNumber != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_alreadyNumber, dest); };

		int field_overageSecond = instance.overageSecond;
		if(field_overageSecond != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_overageSecond, dest); };

		long field_beginTime = instance.beginTime;
		// beginTime is an Int64 varint under header 64, and a value of 0 is omitted.
		if(field_beginTime != 0L) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt64(field_beginTime, dest); };

		List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall> field_copyFalls = instance.copyFalls;
		// Each CopyFall is framed separately and can itself contain item and NPC frames, so the
		// body length is only known once every nested frame has been closed.
		if(field_copyFalls != null) { foreach(rennotia.GS2C_Raid_Accelerate_Res.CopyFall item_copyFalls in field_copyFalls) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token_copyFalls = ProtoWriter.StartSubItem(item_copyFalls, dest); WriteCopyFall(item_copyFalls, dest); ProtoWriter.EndSubItem(token_copyFalls, dest); } };
	}

	/// <summary>
	/// Reads the nine fields. The repeated field 9 is read in runs of CopyFall entries.
	/// </summary>
	private static rennotia.GS2C_Raid_Accelerate_Res ReadGS2C_Raid_Accelerate_Res(rennotia.GS2C_Raid_Accelerate_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.copyId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.consumeIngot = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.consumeOil = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.isFinished = (bool)source.ReadBoolean(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.alreadyNumber = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.overageSecond = (int)source.ReadInt32(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } instance.beginTime = (long)source.ReadInt64(); break;
			// Each CopyFall entry is read by the Accelerate family's ReadCopyFall because of the
			// argument's type, into a new object.
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall> field_copyFalls = instance.copyFalls; if(field_copyFalls == null) { field_copyFalls = new List<rennotia.GS2C_Raid_Accelerate_Res.CopyFall>(); } int tag_copyFalls = source.FieldNumber; do { SubItemToken token_copyFalls = ProtoReader.StartSubItem(source); field_copyFalls.Add(ReadCopyFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall)null, source)); ProtoReader.EndSubItem(token_copyFalls, source); } while(source.TryReadFieldHeader(tag_copyFalls)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Accelerate_Res(), source); }
		return instance;
	}

	/// <summary>
	/// The GetRaid family's NPC writer has the same layout as the Accelerate one but a different
	/// parameter type. The compiler binds calls here to the GetRaid versions of WriteBaseInfo and
	/// WriteItemInfo.
	/// </summary>
	private static void WriteNPCFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall), instance.GetType());

		int field_npcNO = instance.npcNO;
		if(field_npcNO != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_npcNO, dest); };

		rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo field_baseInfo = instance.baseInfo;
		// A present baseInfo always gets a frame under header 18, even when all its ints are zero.
		if(field_baseInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_baseInfo = ProtoWriter.StartSubItem(field_baseInfo, dest); WriteBaseInfo(field_baseInfo, dest); ProtoWriter.EndSubItem(token_baseInfo, dest); };

		List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> field_items = instance.items;
		if(field_items != null) { foreach(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo item_items in field_items) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_items = ProtoWriter.StartSubItem(item_items, dest); WriteItemInfo(item_items, dest); ProtoWriter.EndSubItem(token_items, dest); } };
	}

	/// <summary>
	/// Reads an NPC entry of the GetRaid family: npcNO, the merged baseInfo and the item run.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(), source); } instance.npcNO = (int)source.ReadInt32(); break;
			// The merge target is the entry's current baseInfo. For entries created by the list
			// reader that member holds whatever the class constructor gives it.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(), source); } SubItemToken token_baseInfo = ProtoReader.StartSubItem(source); rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo field_baseInfo = ReadBaseInfo(instance.baseInfo, source); ProtoReader.EndSubItem(token_baseInfo, source); if(field_baseInfo != null) { instance.baseInfo = field_baseInfo; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(), source); } List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> field_items = instance.items; if(field_items == null) { field_items = new List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>(); } int tag_items = source.FieldNumber; do { SubItemToken token_items = ProtoReader.StartSubItem(source); field_items.Add(ReadItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(token_items, source); } while(source.TryReadFieldHeader(tag_items)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(), source); }
		return instance;
	}

	/// <summary>
	/// GetRaid's BaseInfo writer: seven ints, each written only when nonzero, in field order 1 to
	/// 7.
	/// </summary>
	private static void WriteBaseInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo), instance.GetType());

		int field_basicExp = instance.basicExp;
		if(field_basicExp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicExp, dest); };

		int field_basicMoney = instance.basicMoney;
		// basicMoney 300 under field 2 would be 16,172,2.
		if(field_basicMoney != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicMoney, dest); };

		int field_basicContribution = instance.basicContribution;
		if(field_basicContribution != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicContribution, dest); };

		int field_ingot = instance.ingot;
		if(field_ingot != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_ingot, dest); };

		int field_feat = instance.feat;
		if(field_feat != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_feat, dest); };

		int field_oil = instance.oil;
		if(field_oil != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oil, dest); };

		int field_technology = instance.technology;
		if(field_technology != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_technology, dest); };
	}

	/// <summary>
	/// Reads GetRaid's BaseInfo fields by number. A body with only zeros on the sending side is
	/// empty, and the object keeps its defaults.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } instance.basicExp = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } instance.basicMoney = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } instance.basicContribution = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } instance.ingot = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } instance.feat = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } instance.oil = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } instance.technology = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), source); }
		return instance;
	}

	/// <summary>
	/// GetRaid's item writer with the same six default-omitted fields. strengthenLevel 3 alone
	/// gives 32,3.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo), instance.GetType());

		int field_packType = instance.packType;
		if(field_packType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_packType, dest); };

		int field_serialNumber = instance.serialNumber;
		if(field_serialNumber != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_serialNumber, dest); };

		int field_itemId = instance.itemId;
		if(field_itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_itemId, dest); };

		int field_strengthenLevel = instance.strengthenLevel;
		if(field_strengthenLevel != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_strengthenLevel, dest); };

		int field_amount = instance.amount;
		if(field_amount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_amount, dest); };

		bool field_isSale = instance.isSale;
		if(field_isSale) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isSale, dest); };
	}

	/// <summary>
	/// Reads one GetRaid item. isSale is taken from a varint through ReadBoolean.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); } instance.packType = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); } instance.serialNumber = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); } instance.itemId = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); } instance.strengthenLevel = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); } instance.amount = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); } instance.isSale = (bool)source.ReadBoolean(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), source); }
		return instance;
	}

	/// <summary>
	/// GetRaid's CopyFall writer, the same shape as the Accelerate one. Each nested call resolves
	/// to the GetRaid overloads because of the static types of field_baseInfo, item_items and
	/// item_npcFalls.
	/// </summary>
	private static void WriteCopyFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res.CopyFall), instance.GetType());

		bool field_isFinished = instance.isFinished;
		if(field_isFinished) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFinished, dest); };

		int field_raidNO = instance.raidNO;
		if(field_raidNO != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_raidNO, dest); };

		rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo field_baseInfo = instance.baseInfo;
		if(field_baseInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_baseInfo = ProtoWriter.StartSubItem(field_baseInfo, dest); WriteBaseInfo(field_baseInfo, dest); ProtoWriter.EndSubItem(token_baseInfo, dest); };

		List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> field_items = instance.items;
		// Items go out under header 34, one frame each. A null list writes nothing.
		if(field_items != null) { foreach(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo item_items in field_items) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_items = ProtoWriter.StartSubItem(item_items, dest); WriteItemInfo(item_items, dest); ProtoWriter.EndSubItem(token_items, dest); } };

		List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> field_npcFalls = instance.npcFalls;
		if(field_npcFalls != null) { foreach(rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall item_npcFalls in field_npcFalls) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token_npcFalls = ProtoWriter.StartSubItem(item_npcFalls, dest); WriteNPCFall(item_npcFalls, dest); ProtoWriter.EndSubItem(token_npcFalls, dest); } };
	}

	/// <summary>
	/// Reads one GetRaid CopyFall. The nested readers it calls are chosen by the types of their
	/// arguments.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_GetRaid_Res.CopyFall instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), source); } instance.isFinished = (bool)source.ReadBoolean(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), source); } instance.raidNO = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), source); } SubItemToken token_baseInfo = ProtoReader.StartSubItem(source); rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo field_baseInfo = ReadBaseInfo(instance.baseInfo, source); ProtoReader.EndSubItem(token_baseInfo, source); if(field_baseInfo != null) { instance.baseInfo = field_baseInfo; }; break;
			// Field-4 entries are read in a run into new GetRaid ItemInfo objects.
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), source); } List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> field_items = instance.items; if(field_items == null) { field_items = new List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>(); } int tag_items = source.FieldNumber; do { SubItemToken token_items = ProtoReader.StartSubItem(source); field_items.Add(ReadItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(token_items, source); } while(source.TryReadFieldHeader(tag_items)); break;
			// Field-5 entries are read in a run into new GetRaid NPCFall objects.
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), source); } List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> field_npcFalls = instance.npcFalls; if(field_npcFalls == null) { field_npcFalls = new List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall>(); } int tag_npcFalls = source.FieldNumber; do { SubItemToken token_npcFalls = ProtoReader.StartSubItem(source); field_npcFalls.Add(ReadNPCFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)null, source)); ProtoReader.EndSubItem(token_npcFalls, source); } while(source.TryReadFieldHeader(tag_npcFalls)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), source); }
		return instance;
	}

	/// <summary>
	/// Same field numbers as the Accelerate reply, except that field 3 holds status here instead of
	/// consumeIngot. errorCode and copyId are always written, and the rest only when not at their
	/// defaults.
	/// </summary>
	private static void WriteGS2C_Raid_GetRaid_Res(rennotia.GS2C_Raid_GetRaid_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_GetRaid_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetRaid_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_copyId = instance.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_copyId, dest);

		int field_status = instance.status;
		// status under header 24 is written only when nonzero, so a status of 0 arrives as a
		// missing field.
		if(field_status != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_status, dest); };

		int field_consumeOil = instance.consumeOil;
		if(field_consumeOil != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_consumeOil, dest); };

		bool field_isFinished = instance.isFinished;
		if(field_isFinished) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFinished, dest); };

		int field_alreadyNumber = instance.alreadyNumber;
		if(field_alreadyNumber != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_alreadyNumber, dest); };

		int field_overageSecond = instance.overageSecond;
		if(field_overageSecond != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_overageSecond, dest); };

		long field_beginTime = instance.beginTime;
		if(field_beginTime != 0L) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt64(field_beginTime, dest); };

		List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall> field_copyFalls = instance.copyFalls;
		// copyFalls uses field 9, header 74, as in the Accelerate reply.
		if(field_copyFalls != null) { foreach(rennotia.GS2C_Raid_GetRaid_Res.CopyFall item_copyFalls in field_copyFalls) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); SubItemToken token_copyFalls = ProtoWriter.StartSubItem(item_copyFalls, dest); WriteCopyFall(item_copyFalls, dest); ProtoWriter.EndSubItem(token_copyFalls, dest); } };
	}

	/// <summary>
	/// Reads the GetRaid reply. Case 3 maps to status, not to any ingot cost.
	/// </summary>
	private static rennotia.GS2C_Raid_GetRaid_Res ReadGS2C_Raid_GetRaid_Res(rennotia.GS2C_Raid_GetRaid_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.copyId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.status = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.consumeOil = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.isFinished = (bool)source.ReadBoolean(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.alreadyNumber = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.overageSecond = (int)source.ReadInt32(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } instance.beginTime = (long)source.ReadInt64(); break;
			// Reads a run of field-9 CopyFall entries of the GetRaid family.
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall> field_copyFalls = instance.copyFalls; if(field_copyFalls == null) { field_copyFalls = new List<rennotia.GS2C_Raid_GetRaid_Res.CopyFall>(); } int tag_copyFalls = source.FieldNumber; do { SubItemToken token_copyFalls = ProtoReader.StartSubItem(source); field_copyFalls.Add(ReadCopyFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall)null, source)); ProtoReader.EndSubItem(token_copyFalls, source); } while(source.TryReadFieldHeader(tag_copyFalls)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetRaid_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode and copyId are always written, and status only when nonzero. For copy 12 with
	/// status 0 the body is 8,0,16,12.
	/// </summary>
	private static void WriteGS2C_Raid_GetStatus_Res(rennotia.GS2C_Raid_GetStatus_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_GetStatus_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_GetStatus_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_copyId = instance.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_copyId, dest);

		int field_status = instance.status;
		if(field_status != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_status, dest); };
	}

	/// <summary>
	/// Reads the three fields and skips unknown numbers.
	/// </summary>
	private static rennotia.GS2C_Raid_GetStatus_Res ReadGS2C_Raid_GetStatus_Res(rennotia.GS2C_Raid_GetStatus_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetStatus_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetStatus_Res(), source); } instance.copyId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetStatus_Res(), source); } instance.status = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetStatus_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_GetStatus_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode and isShow are written unconditionally, so a false isShow goes out as 16,0. copyId
	/// (field 3) follows only when nonzero.
	/// </summary>
	private static void WriteGS2C_Raid_IsShow_Res(rennotia.GS2C_Raid_IsShow_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_IsShow_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_IsShow_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		bool field_isShow = instance.isShow;
		// This bool is one of the few in this set written even when false, so readers always see
		// field 2 from this writer.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isShow, dest);

		int field_copyId = instance.copyId;
		if(field_copyId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_copyId, dest); };
	}

	/// <summary>
	/// Reads the three fields. isShow is always present from this writer, so it is always replaced.
	/// </summary>
	private static rennotia.GS2C_Raid_IsShow_Res ReadGS2C_Raid_IsShow_Res(rennotia.GS2C_Raid_IsShow_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_IsShow_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_IsShow_Res(), source); } instance.isShow = (bool)source.ReadBoolean(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_IsShow_Res(), source); } instance.copyId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_IsShow_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_IsShow_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode and copyId are always written, overageSecond only when nonzero under field 3, and
	/// beginTime (a long) under field 4 only when nonzero.
	/// </summary>
	private static void WriteGS2C_Raid_Start_Res(rennotia.GS2C_Raid_Start_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Start_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Start_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_copyId = instance.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_copyId, dest);

		int field_overageSecond = instance.overageSecond;
		if(field_overageSecond != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_overageSecond, dest); };

		long field_beginTime = instance.beginTime;
		if(field_beginTime != 0L) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt64(field_beginTime, dest); };
	}

	/// <summary>
	/// Reads the four fields. beginTime is read as Int64 to match the writer.
	/// </summary>
	private static rennotia.GS2C_Raid_Start_Res ReadGS2C_Raid_Start_Res(rennotia.GS2C_Raid_Start_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Start_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Start_Res(), source); } instance.copyId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Start_Res(), source); } instance.overageSecond = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Start_Res(), source); } instance.beginTime = (long)source.ReadInt64(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Start_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Start_Res(), source); }
		return instance;
	}

	/// <summary>
	/// The Stop family's NPC writer. Its calls bind to the Stop overloads of WriteBaseInfo and
	/// WriteItemInfo because the parameter type here is GS2C_Raid_Stop_Res.CopyFall.NPCFall.
	/// </summary>
	private static void WriteNPCFall(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall), instance.GetType());

		int field_npcNO = instance.npcNO;
		if(field_npcNO != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_npcNO, dest); };

		rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo field_baseInfo = instance.baseInfo;
		// A present baseInfo is framed under field 2 even when its own body turns out empty.
		if(field_baseInfo != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_baseInfo = ProtoWriter.StartSubItem(field_baseInfo, dest); WriteBaseInfo(field_baseInfo, dest); ProtoWriter.EndSubItem(token_baseInfo, dest); };

		List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> field_items = instance.items;
		if(field_items != null) { foreach(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo item_items in field_items) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_items = ProtoWriter.StartSubItem(item_items, dest); WriteItemInfo(item_items, dest); ProtoWriter.EndSubItem(token_items, dest); } };
	}

	/// <summary>
	/// Reads a Stop-family NPC entry.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(), source); } instance.npcNO = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(), source); } SubItemToken token_baseInfo = ProtoReader.StartSubItem(source); rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo field_baseInfo = ReadBaseInfo(instance.baseInfo, source); ProtoReader.EndSubItem(token_baseInfo, source); if(field_baseInfo != null) { instance.baseInfo = field_baseInfo; }; break;
			// Items are read in a run of field-3 entries.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(), source); } List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> field_items = instance.items; if(field_items == null) { field_items = new List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo>(); } int tag_items = source.FieldNumber; do { SubItemToken token_items = ProtoReader.StartSubItem(source); field_items.Add(ReadItemInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(token_items, source); } while(source.TryReadFieldHeader(tag_items)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(), source); }
		return instance;
	}

	/// <summary>
	/// The Stop family's BaseInfo writer: seven ints omitted at zero, in fields 1 to 7.
	/// </summary>
	private static void WriteBaseInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo), instance.GetType());

		int field_basicExp = instance.basicExp;
		if(field_basicExp != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicExp, dest); };

		int field_basicMoney = instance.basicMoney;
		if(field_basicMoney != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicMoney, dest); };

		int field_basicContribution = instance.basicContribution;
		if(field_basicContribution != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_basicContribution, dest); };

		int field_ingot = instance.ingot;
		if(field_ingot != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_ingot, dest); };

		int field_feat = instance.feat;
		if(field_feat != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_feat, dest); };

		int field_oil = instance.oil;
		if(field_oil != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oil, dest); };

		int field_technology = instance.technology;
		if(field_technology != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_technology, dest); };
	}

	/// <summary>
	/// Reads the Stop family's BaseInfo. A repeated number keeps the last value.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } instance.basicExp = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } instance.basicMoney = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } instance.basicContribution = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } instance.ingot = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } instance.feat = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } instance.oil = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } instance.technology = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), source); }
		return instance;
	}

	/// <summary>
	/// The Stop family's item writer with six default-omitted fields.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo), instance.GetType());

		int field_packType = instance.packType;
		if(field_packType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_packType, dest); };

		int field_serialNumber = instance.serialNumber;
		if(field_serialNumber != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_serialNumber, dest); };

		int field_itemId = instance.itemId;
		if(field_itemId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_itemId, dest); };

		int field_strengthenLevel = instance.strengthenLevel;
		if(field_strengthenLevel != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_strengthenLevel, dest); };

		int field_amount = instance.amount;
		if(field_amount != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_amount, dest); };

		bool field_isSale = instance.isSale;
		if(field_isSale) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isSale, dest); };
	}

	/// <summary>
	/// Reads one Stop-family item.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); } instance.packType = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); } instance.serialNumber = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); } instance.itemId = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); } instance.strengthenLevel = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); } instance.amount = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); } instance.isSale = (bool)source.ReadBoolean(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), source); }
		return instance;
	}

	/// <summary>
	/// The Stop family's CopyFall writer: two scalars, a framed baseInfo under field 3, items under
	/// field 4 and NPC entries under field 5, each entry with its own frame.
	/// </summary>
	private static void WriteCopyFall(rennotia.GS2C_Raid_Stop_Res.CopyFall instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall), instance.GetType());

		bool field_isFinished = instance.isFinished;
		if(field_isFinished) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFinished, dest); };

		int field_raidNO = instance.raidNO;
		if(field_raidNO != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_raidNO, dest); };

		rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo field_baseInfo = instance.baseInfo;
		if(field_baseInfo != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_baseInfo = ProtoWriter.StartSubItem(field_baseInfo, dest); WriteBaseInfo(field_baseInfo, dest); ProtoWriter.EndSubItem(token_baseInfo, dest); };

		List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> field_items = instance.items;
		if(field_items != null) { foreach(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo item_items in field_items) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); SubItemToken token_items = ProtoWriter.StartSubItem(item_items, dest); WriteItemInfo(item_items, dest); ProtoWriter.EndSubItem(token_items, dest); } };

		List<rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall> field_npcFalls = instance.npcFalls;
		if(field_npcFalls != null) { foreach(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall item_npcFalls in field_npcFalls) { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); SubItemToken token_npcFalls = ProtoWriter.StartSubItem(item_npcFalls, dest); WriteNPCFall(item_npcFalls, dest); ProtoWriter.EndSubItem(token_npcFalls, dest); } };
	}

	/// <summary>
	/// Reads one Stop-family CopyFall.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_Stop_Res.CopyFall instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(), source); } instance.isFinished = (bool)source.ReadBoolean(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(), source); } instance.raidNO = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(), source); } SubItemToken token_baseInfo = ProtoReader.StartSubItem(source); rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo field_baseInfo = ReadBaseInfo(instance.baseInfo, source); ProtoReader.EndSubItem(token_baseInfo, source); if(field_baseInfo != null) { instance.baseInfo = field_baseInfo; }; break;
			// Reads a run of field-4 item entries.
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(), source); } List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> field_items = instance.items; if(field_items == null) { field_items = new List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo>(); } int tag_items = source.FieldNumber; do { SubItemToken token_items = ProtoReader.StartSubItem(source); field_items.Add(ReadItemInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)null, source)); ProtoReader.EndSubItem(token_items, source); } while(source.TryReadFieldHeader(tag_items)); break;
			// Reads a run of field-5 NPC entries, each of which reads its own nested frames.
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(), source); } List<rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall> field_npcFalls = instance.npcFalls; if(field_npcFalls == null) { field_npcFalls = new List<rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall>(); } int tag_npcFalls = source.FieldNumber; do { SubItemToken token_npcFalls = ProtoReader.StartSubItem(source); field_npcFalls.Add(ReadNPCFall((rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)null, source)); ProtoReader.EndSubItem(token_npcFalls, source); } while(source.TryReadFieldHeader(tag_npcFalls)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(), source); }
		return instance;
	}

	/// <summary>
	/// The numbering is shifted compared with the other two raid replies. copyId is field 2,
	/// consumeOil 3, isFinished 4, alreadyNumber 5, overageSecond 6, beginTime 7 and copyFalls 8
	/// (header 66). Data written by one raid reply's writer therefore cannot be read with another's
	/// reader.
	/// </summary>
	private static void WriteGS2C_Raid_Stop_Res(rennotia.GS2C_Raid_Stop_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_copyId = instance.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_copyId, dest);

		int field_consumeOil = instance.consumeOil;
		if(field_consumeOil != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_consumeOil, dest); };

		bool field_isFinished = instance.isFinished;
		// isFinished is field 4 here, header 32, and is written only when true.
		if(field_isFinished) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isFinished, dest); };

		int field_alreadyNumber = instance.alreadyNumber;
		if(field_alreadyNumber != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_alreadyNumber, dest); };

		int field_overageSecond = instance.overageSecond;
		if(field_overageSecond != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_overageSecond, dest); };

		long field_beginTime = instance.beginTime;
		if(field_beginTime != 0L) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt64(field_beginTime, dest); };

		List<rennotia.GS2C_Raid_Stop_Res.CopyFall> field_copyFalls = instance.copyFalls;
		// copyFalls goes out as repeated field 8, one frame per CopyFall.
		if(field_copyFalls != null) { foreach(rennotia.GS2C_Raid_Stop_Res.CopyFall item_copyFalls in field_copyFalls) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); SubItemToken token_copyFalls = ProtoWriter.StartSubItem(item_copyFalls, dest); WriteCopyFall(item_copyFalls, dest); ProtoWriter.EndSubItem(token_copyFalls, dest); } };
	}

	/// <summary>
	/// Reads the eight fields of the stop reply.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res ReadGS2C_Raid_Stop_Res(rennotia.GS2C_Raid_Stop_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } instance.copyId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } instance.consumeOil = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } instance.isFinished = (bool)source.ReadBoolean(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } instance.alreadyNumber = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } instance.overageSecond = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } instance.beginTime = (long)source.ReadInt64(); break;
			// Field-8 entries are read in a run into new Stop-family CopyFall objects.
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } List<rennotia.GS2C_Raid_Stop_Res.CopyFall> field_copyFalls = instance.copyFalls; if(field_copyFalls == null) { field_copyFalls = new List<rennotia.GS2C_Raid_Stop_Res.CopyFall>(); } int tag_copyFalls = source.FieldNumber; do { SubItemToken token_copyFalls = ProtoReader.StartSubItem(source); field_copyFalls.Add(ReadCopyFall((rennotia.GS2C_Raid_Stop_Res.CopyFall)null, source)); ProtoReader.EndSubItem(token_copyFalls, source); } while(source.TryReadFieldHeader(tag_copyFalls)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Raid_Stop_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one used-item entry with all five ints unconditional, so every entry is at least ten
	/// bytes. packType 1, serialNumber 0, itemId 1001, strengthenLevel 0 and amount 2 give
	/// 8,1,16,0,24,233,7,32,0,40,2.
	/// </summary>
	private static void WriteGeneralPackUseItemRes(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes), instance.GetType());

		int field_packType = instance.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_packType, dest);

		int field_serialNumber = instance.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_serialNumber, dest);

		int field_itemId = instance.itemId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_itemId, dest);

		int field_strengthenLevel = instance.strengthenLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_strengthenLevel, dest);

		int field_amount = instance.amount;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_amount, dest);
	}

	/// <summary>
	/// Reads one used-item entry. All five fields normally arrive from this writer, so a new object
	/// gets every member set.
	/// </summary>
	private static rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes ReadGeneralPackUseItemRes(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), source); } instance.packType = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), source); } instance.serialNumber = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), source); } instance.itemId = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), source); } instance.strengthenLevel = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), source); } instance.amount = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one ship entry with both members unconditional: a long id under field 1 and an int
	/// life under field 2.
	/// </summary>
	private static void WriteRoleWarShip(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip), instance.GetType());

		long field_roleWarShipId = instance.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(field_roleWarShipId, dest);

		int field_roleCurrentLife = instance.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roleCurrentLife, dest);
	}

	/// <summary>
	/// Reads one ship entry. The id is read as a long.
	/// </summary>
	private static rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip ReadRoleWarShip(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(), source); } instance.roleWarShipId = (long)source.ReadInt64(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(), source); } instance.roleCurrentLife = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written. The enum goes under field 2 unless it is Nothing, and nine ints
	/// (fields 3 to 11) are written when nonzero. Two repeated message fields follow: 12 (header
	/// 98) and 13 (header 106).
	/// </summary>
	private static void WriteGS2C_Random_Copy_Chest_Res(rennotia.GS2C_Random_Copy_Chest_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType field_fallGroupTreasureType = instance.fallGroupTreasureType;
		// The enum member Nothing is the value left off the wire. A reader that finds no field 2
		// keeps the target's fallGroupTreasureType.
		if(field_fallGroupTreasureType != rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing)
		{
			// The header is written before the switch, so the switch only has to supply the value.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// Each member is sent as a fixed wire number, not as its numeric value in C#:
			// MoneyBuffer goes out as 16,11 and CodeBreaking as 16,21. Changing a member's C#
			// value therefore leaves the wire form unchanged, while changing a number in this
			// table changes the protocol.
			switch(field_fallGroupTreasureType)
			{
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing: ProtoWriter.WriteInt32(1, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup: ProtoWriter.WriteInt32(2, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair: ProtoWriter.WriteInt32(3, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines: ProtoWriter.WriteInt32(4, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer: ProtoWriter.WriteInt32(11, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer: ProtoWriter.WriteInt32(12, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer: ProtoWriter.WriteInt32(13, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking: ProtoWriter.WriteInt32(21, dest); break;
			case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip: ProtoWriter.WriteInt32(22, dest); break;
			// A value that matches none of the listed members, such as a number cast to the enum,
			// stops the write through ThrowEnumException after the header has already been
			// written.
			default: ProtoWriter.ThrowEnumException(dest, field_fallGroupTreasureType); break;
			}
		}

		int field_fallGroupTreasureValue = instance.fallGroupTreasureValue;
		if(field_fallGroupTreasureValue != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_fallGroupTreasureValue, dest); };

		int field_money = instance.money;
		if(field_money != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_money, dest); };

		int field_ingot = instance.ingot;
		if(field_ingot != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_ingot, dest); };

		int field_exp = instance.exp;
		if(field_exp != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_exp, dest); };

		int field_seaId = instance.seaId;
		if(field_seaId != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_seaId, dest); };

		int field_contribution = instance.contribution;
		if(field_contribution != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(field_contribution, dest); };

		int field_feat = instance.feat;
		if(field_feat != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(field_feat, dest); };

		int field_oil = instance.oil;
		if(field_oil != 0) { ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oil, dest); };

		int field_Technology = instance.Technology;
		// Technology under field 11 is written only when nonzero, with header 88.
		if(field_Technology != 0) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteInt32(field_Technology, dest); };

		List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> field_generalPackUseItemRes = instance.generalPackUseItemRes;
		// Each used-item entry is framed as field 12. Its five ints are always present inside, so
		// each frame is at least ten bytes long.
		if(field_generalPackUseItemRes != null) { foreach(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes item_generalPackUseItemRes in field_generalPackUseItemRes) { ProtoWriter.WriteFieldHeader(12, WireType.String, dest); SubItemToken token_generalPackUseItemRes = ProtoWriter.StartSubItem(item_generalPackUseItemRes, dest); WriteGeneralPackUseItemRes(item_generalPackUseItemRes, dest); ProtoWriter.EndSubItem(token_generalPackUseItemRes, dest); } };

		List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> field_roleWarShip = instance.roleWarShip;
		// Each ship entry is framed as field 13, header 106.
		if(field_roleWarShip != null) { foreach(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip item_roleWarShip in field_roleWarShip) { ProtoWriter.WriteFieldHeader(13, WireType.String, dest); SubItemToken token_roleWarShip = ProtoWriter.StartSubItem(item_roleWarShip, dest); WriteRoleWarShip(item_roleWarShip, dest); ProtoWriter.EndSubItem(token_roleWarShip, dest); } };
	}

	/// <summary>
	/// Reads the thirteen fields. The enum goes through ReadFallGroupTreasureType, and the two
	/// lists through run loops.
	/// </summary>
	private static rennotia.GS2C_Random_Copy_Chest_Res ReadGS2C_Random_Copy_Chest_Res(rennotia.GS2C_Random_Copy_Chest_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// The current enum value is passed in and the result replaces it, so the wire number
			// from field 2 decides the member.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.fallGroupTreasureType = ReadFallGroupTreasureType(instance.fallGroupTreasureType, source); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.fallGroupTreasureValue = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.money = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.ingot = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.exp = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.seaId = (int)source.ReadInt32(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.contribution = (int)source.ReadInt32(); break;
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.feat = (int)source.ReadInt32(); break;
			case 10: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.oil = (int)source.ReadInt32(); break;
			case 11: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } instance.Technology = (int)source.ReadInt32(); break;
			// Reads a run of field-12 entries, each into a new used-item object.
			case 12: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> field_generalPackUseItemRes = instance.generalPackUseItemRes; if(field_generalPackUseItemRes == null) { field_generalPackUseItemRes = new List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes>(); } int tag_generalPackUseItemRes = source.FieldNumber; do { SubItemToken token_generalPackUseItemRes = ProtoReader.StartSubItem(source); field_generalPackUseItemRes.Add(ReadGeneralPackUseItemRes((rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)null, source)); ProtoReader.EndSubItem(token_generalPackUseItemRes, source); } while(source.TryReadFieldHeader(tag_generalPackUseItemRes)); break;
			// Reads a run of field-13 entries, each into a new ship object.
			case 13: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> field_roleWarShip = instance.roleWarShip; if(field_roleWarShip == null) { field_roleWarShip = new List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip>(); } int tag_roleWarShip = source.FieldNumber; do { SubItemToken token_roleWarShip = ProtoReader.StartSubItem(source); field_roleWarShip.Add(ReadRoleWarShip((rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)null, source)); ProtoReader.EndSubItem(token_roleWarShip, source); } while(source.TryReadFieldHeader(tag_roleWarShip)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Random_Copy_Chest_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Fields 1 to 6 are ints written only when nonzero. errorCode comes last as field 7, header
	/// 56, and is always written, so an otherwise default reply is just 56,0.
	/// </summary>
	private static void WriteGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Rank_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Info_Res), instance.GetType());

		int field_rank = instance.rank;
		if(field_rank != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rank, dest); };

		int field_rankFeat = instance.rankFeat;
		if(field_rankFeat != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rankFeat, dest); };

		int field_currentFeat = instance.currentFeat;
		if(field_currentFeat != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_currentFeat, dest); };

		int field_skillId = instance.skillId;
		if(field_skillId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_skillId, dest); };

		int field_skill_bak_1st = instance.skill_bak_1st;
		if(field_skill_bak_1st != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_skill_bak_1st, dest); };

		int field_skill_bak_2nd = instance.skill_bak_2nd;
		if(field_skill_bak_2nd != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_skill_bak_2nd, dest); };

		int field_errorCode = instance.errorCode;
		// errorCode here is field 7, not field 1 as in most replies of this set, so a reader of
		// another reply type would not find it.
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads the seven fields. Case 7 maps to errorCode.
	/// </summary>
	private static rennotia.GS2C_Rank_Info_Res ReadGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } instance.rank = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } instance.rankFeat = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } instance.currentFeat = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } instance.skillId = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } instance.skill_bak_1st = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } instance.skill_bak_2nd = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Info_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Eight fields, all omitted at their defaults: ints and longs when zero, and the two names
	/// when null or empty. rankID 1 and roleID 1000 give 8,1,16,232,7.
	/// </summary>
	private static void WriteRank_Detail(rennotia.Rank_Detail instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.Rank_Detail)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Rank_Detail), instance.GetType());

		int field_rankID = instance.rankID;
		if(field_rankID != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rankID, dest); };

		long field_roleID = instance.roleID;
		if(field_roleID != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(field_roleID, dest); };

		string field_admiralName = instance.admiralName;
		// admiralName under field 3 is skipped when empty, and so is roleGirlName under field 7.
		if(field_admiralName != null && field_admiralName != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(field_admiralName, dest); };

		int field_rankValue1 = instance.rankValue1;
		if(field_rankValue1 != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rankValue1, dest); };

		int field_rankValue2 = instance.rankValue2;
		if(field_rankValue2 != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rankValue2, dest); };

		long field_roleGirlID = instance.roleGirlID;
		// roleGirlID is a long under field 6, header 48.
		if(field_roleGirlID != 0L) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt64(field_roleGirlID, dest); };

		string field_roleGirlName = instance.roleGirlName;
		if(field_roleGirlName != null && field_roleGirlName != "") { ProtoWriter.WriteFieldHeader(7, WireType.String, dest); ProtoWriter.WriteString(field_roleGirlName, dest); };

		int field_addRankScore = instance.addRankScore;
		if(field_addRankScore != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(field_addRankScore, dest); };
	}

	/// <summary>
	/// Reads one ranking entry. The list reader passes null, so each entry is a new object.
	/// </summary>
	private static rennotia.Rank_Detail ReadRank_Detail(rennotia.Rank_Detail instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } instance.rankID = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } instance.roleID = (long)source.ReadInt64(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } string field_admiralName = source.ReadString(); if(field_admiralName != null) { instance.admiralName = field_admiralName; }; break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } instance.rankValue1 = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } instance.rankValue2 = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } instance.roleGirlID = (long)source.ReadInt64(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } string field_roleGirlName = source.ReadString(); if(field_roleGirlName != null) { instance.roleGirlName = field_roleGirlName; }; break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } instance.addRankScore = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Rank_Detail(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, rankType when nonzero, then one field-3 entry per Rank_Detail,
	/// and finally nextRefreshTime when nonzero under field 4, header 32. The list sits between two
	/// scalar fields, and the reader copes with that because it dispatches on each header's number.
	/// </summary>
	private static void WriteGS2C_Rank_List_Res(rennotia.GS2C_Rank_List_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Rank_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_List_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_rankType = instance.rankType;
		if(field_rankType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rankType, dest); };

		List<rennotia.Rank_Detail> field_rankDetail = instance.rankDetail;
		// Entries are framed one at a time in list order.
		if(field_rankDetail != null) { foreach(rennotia.Rank_Detail item_rankDetail in field_rankDetail) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); SubItemToken token_rankDetail = ProtoWriter.StartSubItem(item_rankDetail, dest); WriteRank_Detail(item_rankDetail, dest); ProtoWriter.EndSubItem(token_rankDetail, dest); } };

		int field_nextRefreshTime = instance.nextRefreshTime;
		if(field_nextRefreshTime != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_nextRefreshTime, dest); };
	}

	/// <summary>
	/// Reads the four fields. Field 4 can follow the entries and still ends the run, because
	/// TryReadFieldHeader(3) leaves its header for the outer loop.
	/// </summary>
	private static rennotia.GS2C_Rank_List_Res ReadGS2C_Rank_List_Res(rennotia.GS2C_Rank_List_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_List_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_List_Res(), source); } instance.rankType = (int)source.ReadInt32(); break;
			// Reads a run of field-3 entries, each into a new Rank_Detail.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_List_Res(), source); } List<rennotia.Rank_Detail> field_rankDetail = instance.rankDetail; if(field_rankDetail == null) { field_rankDetail = new List<rennotia.Rank_Detail>(); } int tag_rankDetail = source.FieldNumber; do { SubItemToken token_rankDetail = ProtoReader.StartSubItem(source); field_rankDetail.Add(ReadRank_Detail((rennotia.Rank_Detail)null, source)); ProtoReader.EndSubItem(token_rankDetail, source); } while(source.TryReadFieldHeader(tag_rankDetail)); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_List_Res(), source); } instance.nextRefreshTime = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_List_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_List_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and rankPackageCanReceive only when true.
	/// </summary>
	private static void WriteGS2C_Rank_Package_Send_Res(rennotia.GS2C_Rank_Package_Send_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Rank_Package_Send_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Package_Send_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		bool field_rankPackageCanReceive = instance.rankPackageCanReceive;
		if(field_rankPackageCanReceive) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_rankPackageCanReceive, dest); };
	}

	/// <summary>
	/// Reads the two fields. A missing flag leaves the target's value.
	/// </summary>
	private static rennotia.GS2C_Rank_Package_Send_Res ReadGS2C_Rank_Package_Send_Res(rennotia.GS2C_Rank_Package_Send_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Package_Send_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Package_Send_Res(), source); } instance.rankPackageCanReceive = (bool)source.ReadBoolean(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Package_Send_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Package_Send_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and newRank only when nonzero.
	/// </summary>
	private static void WriteGS2C_Rank_Promotion_Res(rennotia.GS2C_Rank_Promotion_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Rank_Promotion_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Promotion_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_newRank = instance.newRank;
		if(field_newRank != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newRank, dest); };
	}

	/// <summary>
	/// Reads errorCode and newRank.
	/// </summary>
	private static rennotia.GS2C_Rank_Promotion_Res ReadGS2C_Rank_Promotion_Res(rennotia.GS2C_Rank_Promotion_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Promotion_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Promotion_Res(), source); } instance.newRank = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Promotion_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Promotion_Res(), source); }
		return instance;
	}

	/// <summary>
	/// All four ints are written unconditionally, so the body is always at least eight bytes: zeros
	/// give 8,0,16,0,24,0,32,0.
	/// </summary>
	private static void WriteGS2C_Rank_Worship_Res(rennotia.GS2C_Rank_Worship_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Rank_Worship_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Worship_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_rankType = instance.rankType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rankType, dest);

		int field_worshipStartCount = instance.worshipStartCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_worshipStartCount, dest);

		int field_rewardIngot = instance.rewardIngot;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rewardIngot, dest);
	}

	/// <summary>
	/// Reads the four fields. This writer always sends all of them, so every member of the target
	/// is replaced.
	/// </summary>
	private static rennotia.GS2C_Rank_Worship_Res ReadGS2C_Rank_Worship_Res(rennotia.GS2C_Rank_Worship_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Res(), source); } instance.rankType = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Res(), source); } instance.worshipStartCount = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Res(), source); } instance.rewardIngot = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode and rankType are both unconditional, so the body is at least 8,0,16,0.
	/// </summary>
	private static void WriteGS2C_Rank_Worship_Reward_Res(rennotia.GS2C_Rank_Worship_Reward_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Rank_Worship_Reward_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Worship_Reward_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_rankType = instance.rankType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rankType, dest);
	}

	/// <summary>
	/// Reads the two fields.
	/// </summary>
	private static rennotia.GS2C_Rank_Worship_Reward_Res ReadGS2C_Rank_Worship_Reward_Res(rennotia.GS2C_Rank_Worship_Reward_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Reward_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Reward_Res(), source); } instance.rankType = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Reward_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Rank_Worship_Reward_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and emailId (a long) only when nonzero. An id of 1000 gives
	/// 16,232,7.
	/// </summary>
	private static void WriteGS2C_Read_Email_Res(rennotia.GS2C_Read_Email_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Read_Email_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Read_Email_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		long field_emailId = instance.emailId;
		if(field_emailId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(field_emailId, dest); };
	}

	/// <summary>
	/// Reads errorCode and the long emailId.
	/// </summary>
	private static rennotia.GS2C_Read_Email_Res ReadGS2C_Read_Email_Res(rennotia.GS2C_Read_Email_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Email_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Email_Res(), source); } instance.emailId = (long)source.ReadInt64(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Email_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Email_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, pushType when nonzero, and itemKey (a long) when nonzero under
	/// field 3, header 24.
	/// </summary>
	private static void WriteGS2C_Read_Push_Res(rennotia.GS2C_Read_Push_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Read_Push_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Read_Push_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_pushType = instance.pushType;
		if(field_pushType != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_pushType, dest); };

		long field_itemKey = instance.itemKey;
		if(field_itemKey != 0L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(field_itemKey, dest); };
	}

	/// <summary>
	/// Reads the three fields. itemKey must be read as Int64.
	/// </summary>
	private static rennotia.GS2C_Read_Push_Res ReadGS2C_Read_Push_Res(rennotia.GS2C_Read_Push_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Push_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Push_Res(), source); } instance.pushType = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Push_Res(), source); } instance.itemKey = (long)source.ReadInt64(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Push_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Read_Push_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and rewardId only when nonzero.
	/// </summary>
	private static void WriteGS2C_Receive_Daily_Reward_Res(rennotia.GS2C_Receive_Daily_Reward_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Receive_Daily_Reward_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Daily_Reward_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_rewardId = instance.rewardId;
		if(field_rewardId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rewardId, dest); };
	}

	/// <summary>
	/// Reads errorCode and rewardId.
	/// </summary>
	private static rennotia.GS2C_Receive_Daily_Reward_Res ReadGS2C_Receive_Daily_Reward_Res(rennotia.GS2C_Receive_Daily_Reward_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Daily_Reward_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Daily_Reward_Res(), source); } instance.rewardId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Daily_Reward_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Daily_Reward_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, the received flag when true, the remaining time (a long) when
	/// nonzero, and ingotPackageNum when nonzero under field 4.
	/// </summary>
	private static void WriteGS2C_Receive_Ingot_Package_Res(rennotia.GS2C_Receive_Ingot_Package_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Receive_Ingot_Package_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Ingot_Package_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		bool field_ingotPackageIsRecieve = instance.ingotPackageIsRecieve;
		if(field_ingotPackageIsRecieve) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_ingotPackageIsRecieve, dest); };

		long field_ingotPackageRemainTime = instance.ingotPackageRemainTime;
		if(field_ingotPackageRemainTime != 0L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(field_ingotPackageRemainTime, dest); };

		int field_ingotPackageNum = instance.ingotPackageNum;
		if(field_ingotPackageNum != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_ingotPackageNum, dest); };
	}

	/// <summary>
	/// Reads the four fields with the types the writer used.
	/// </summary>
	private static rennotia.GS2C_Receive_Ingot_Package_Res ReadGS2C_Receive_Ingot_Package_Res(rennotia.GS2C_Receive_Ingot_Package_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Ingot_Package_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Ingot_Package_Res(), source); } instance.ingotPackageIsRecieve = (bool)source.ReadBoolean(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Ingot_Package_Res(), source); } instance.ingotPackageRemainTime = (long)source.ReadInt64(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Ingot_Package_Res(), source); } instance.ingotPackageNum = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Ingot_Package_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Ingot_Package_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and rewardMoney only when nonzero.
	/// </summary>
	private static void WriteGS2C_Receive_Liveness_Reward_Res(rennotia.GS2C_Receive_Liveness_Reward_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Receive_Liveness_Reward_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Liveness_Reward_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_rewardMoney = instance.rewardMoney;
		if(field_rewardMoney != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rewardMoney, dest); };
	}

	/// <summary>
	/// Reads errorCode and rewardMoney.
	/// </summary>
	private static rennotia.GS2C_Receive_Liveness_Reward_Res ReadGS2C_Receive_Liveness_Reward_Res(rennotia.GS2C_Receive_Liveness_Reward_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Liveness_Reward_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Liveness_Reward_Res(), source); } instance.rewardMoney = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Liveness_Reward_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Liveness_Reward_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written. The three ints are written when nonzero, and rewardInfo (field
	/// 5, header 42) only when it is neither null nor empty.
	/// </summary>
	private static void WriteGS2C_Receive_Login_Package_Res(rennotia.GS2C_Receive_Login_Package_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Receive_Login_Package_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Login_Package_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_loginPackageReceiveDay = instance.loginPackageReceiveDay;
		if(field_loginPackageReceiveDay != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_loginPackageReceiveDay, dest); };

		int field_todayCanReceiveCount = instance.todayCanReceiveCount;
		if(field_todayCanReceiveCount != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_todayCanReceiveCount, dest); };

		int field_rewardId = instance.rewardId;
		if(field_rewardId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_rewardId, dest); };

		string field_rewardInfo = instance.rewardInfo;
		// An empty rewardInfo is left out, so the reader keeps the target's string.
		if(field_rewardInfo != null && field_rewardInfo != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(field_rewardInfo, dest); };
	}

	/// <summary>
	/// Reads the five fields. The string is only assigned when ReadString returns a value.
	/// </summary>
	private static rennotia.GS2C_Receive_Login_Package_Res ReadGS2C_Receive_Login_Package_Res(rennotia.GS2C_Receive_Login_Package_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Login_Package_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Login_Package_Res(), source); } instance.loginPackageReceiveDay = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Login_Package_Res(), source); } instance.todayCanReceiveCount = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Login_Package_Res(), source); } instance.rewardId = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Login_Package_Res(), source); } string field_rewardInfo = source.ReadString(); if(field_rewardInfo != null) { instance.rewardInfo = field_rewardInfo; }; break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Login_Package_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Login_Package_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and rankPackageIsReceive only when true.
	/// </summary>
	private static void WriteGS2C_Receive_Rank_Package_Res(rennotia.GS2C_Receive_Rank_Package_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Receive_Rank_Package_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Rank_Package_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		bool field_rankPackageIsReceive = instance.rankPackageIsReceive;
		if(field_rankPackageIsReceive) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_rankPackageIsReceive, dest); };
	}

	/// <summary>
	/// Reads errorCode and the flag.
	/// </summary>
	private static rennotia.GS2C_Receive_Rank_Package_Res ReadGS2C_Receive_Rank_Package_Res(rennotia.GS2C_Receive_Rank_Package_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Rank_Package_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Rank_Package_Res(), source); } instance.rankPackageIsReceive = (bool)source.ReadBoolean(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Rank_Package_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Receive_Rank_Package_Res(), source); }
		return instance;
	}

	/// <summary>
	/// One unconditional field.
	/// </summary>
	private static void WriteGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Recharge_Add_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Recharge_Add_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode and skips the rest.
	/// </summary>
	private static rennotia.GS2C_Recharge_Add_Res ReadGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Recharge_Add_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Recharge_Add_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Recharge_Add_Res(), source); }
		return instance;
	}

	/// <summary>
	/// One unconditional field, laid out like the reply above but checked against its own class.
	/// </summary>
	private static void WriteGS2C_Recharge_Update_State_Res(rennotia.GS2C_Recharge_Update_State_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Recharge_Update_State_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Recharge_Update_State_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode and skips the rest.
	/// </summary>
	private static rennotia.GS2C_Recharge_Update_State_Res ReadGS2C_Recharge_Update_State_Res(rennotia.GS2C_Recharge_Update_State_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Recharge_Update_State_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Recharge_Update_State_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Recharge_Update_State_Res(), source); }
		return instance;
	}

	/// <summary>
	/// One unconditional field.
	/// </summary>
	private static void WriteGS2C_Reconnection_Res(rennotia.GS2C_Reconnection_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Reconnection_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Reconnection_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode. An empty body gives a new instance with errorCode at its class default.
	/// </summary>
	private static rennotia.GS2C_Reconnection_Res ReadGS2C_Reconnection_Res(rennotia.GS2C_Reconnection_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Reconnection_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Reconnection_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Reconnection_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, roleGirlId (a long) when nonzero, and newRank when nonzero.
	/// </summary>
	private static void WriteGS2C_Refresh_Girl_Dream_Res(rennotia.GS2C_Refresh_Girl_Dream_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Refresh_Girl_Dream_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Refresh_Girl_Dream_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		long field_roleGirlId = instance.roleGirlId;
		if(field_roleGirlId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(field_roleGirlId, dest); };

		int field_newRank = instance.newRank;
		if(field_newRank != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newRank, dest); };
	}

	/// <summary>
	/// Reads the three fields. roleGirlId is read as Int64.
	/// </summary>
	private static rennotia.GS2C_Refresh_Girl_Dream_Res ReadGS2C_Refresh_Girl_Dream_Res(rennotia.GS2C_Refresh_Girl_Dream_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(), source); } instance.roleGirlId = (long)source.ReadInt64(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(), source); } instance.newRank = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, then eight ints in fields 2 to 9, each written only when
	/// nonzero. A rank change from 4 to 5 with the other members at zero is 8,0,16,4,24,5.
	/// </summary>
	private static void WriteGS2C_Role_Level_Up_Res(rennotia.GS2C_Role_Level_Up_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Role_Level_Up_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Role_Level_Up_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_oldRoleRank = instance.oldRoleRank;
		if(field_oldRoleRank != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oldRoleRank, dest); };

		int field_newRoleRank = instance.newRoleRank;
		if(field_newRoleRank != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newRoleRank, dest); };

		int field_oldMostEnergy = instance.oldMostEnergy;
		if(field_oldMostEnergy != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oldMostEnergy, dest); };

		int field_newMostEnergy = instance.newMostEnergy;
		if(field_newMostEnergy != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newMostEnergy, dest); };

		int field_oldMostLovePoint = instance.oldMostLovePoint;
		if(field_oldMostLovePoint != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oldMostLovePoint, dest); };

		int field_newMostLovePoint = instance.newMostLovePoint;
		if(field_newMostLovePoint != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newMostLovePoint, dest); };

		int field_oldBuddyCount = instance.oldBuddyCount;
		if(field_oldBuddyCount != 0) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest); ProtoWriter.WriteInt32(field_oldBuddyCount, dest); };

		int field_newBuddyCount = instance.newBuddyCount;
		// newBuddyCount, the last field, uses header 72. A zero count is absent on the wire.
		if(field_newBuddyCount != 0) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newBuddyCount, dest); };
	}

	/// <summary>
	/// Reads the nine fields. Each absent field keeps the target's value.
	/// </summary>
	private static rennotia.GS2C_Role_Level_Up_Res ReadGS2C_Role_Level_Up_Res(rennotia.GS2C_Role_Level_Up_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.oldRoleRank = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.newRoleRank = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.oldMostEnergy = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.newMostEnergy = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.oldMostLovePoint = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.newMostLovePoint = (int)source.ReadInt32(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.oldBuddyCount = (int)source.ReadInt32(); break;
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } instance.newBuddyCount = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Role_Level_Up_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and apartmentId and roomId only when nonzero.
	/// </summary>
	private static void WriteGS2C_Room_Buy_Res(rennotia.GS2C_Room_Buy_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_Buy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Buy_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_apartmentId = instance.apartmentId;
		if(field_apartmentId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_apartmentId, dest); };

		int field_roomId = instance.roomId;
		if(field_roomId != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roomId, dest); };
	}

	/// <summary>
	/// Reads the three fields.
	/// </summary>
	private static rennotia.GS2C_Room_Buy_Res ReadGS2C_Room_Buy_Res(rennotia.GS2C_Room_Buy_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Buy_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Buy_Res(), source); } instance.apartmentId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Buy_Res(), source); } instance.roomId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Buy_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Buy_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one room entry. apartmentId (field 1) is always written, while roomId and girlId (a
	/// long) are written only when nonzero, so an entry with only apartment 0 is just 8,0.
	/// </summary>
	private static void WriteRole_Room(rennotia.GS2C_Room_Info_Res.Role_Room instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_Info_Res.Role_Room)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Info_Res.Role_Room), instance.GetType());

		int field_apartmentId = instance.apartmentId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_apartmentId, dest);

		int field_roomId = instance.roomId;
		if(field_roomId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roomId, dest); };

		long field_girlId = instance.girlId;
		if(field_girlId != 0L) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt64(field_girlId, dest); };
	}

	/// <summary>
	/// Reads one room entry into a new object from the list reader.
	/// </summary>
	private static rennotia.GS2C_Room_Info_Res.Role_Room ReadRole_Room(rennotia.GS2C_Room_Info_Res.Role_Room instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res.Role_Room(), source); } instance.apartmentId = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res.Role_Room(), source); } instance.roomId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res.Role_Room(), source); } instance.girlId = (long)source.ReadInt64(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res.Role_Room(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res.Role_Room(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, followed by one field-2 entry per Role_Room.
	/// </summary>
	private static void WriteGS2C_Room_Info_Res(rennotia.GS2C_Room_Info_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Info_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		List<rennotia.GS2C_Room_Info_Res.Role_Room> field_roleRoom = instance.roleRoom;
		// Each room entry is framed separately, in list order.
		if(field_roleRoom != null) { foreach(rennotia.GS2C_Room_Info_Res.Role_Room item_roleRoom in field_roleRoom) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_roleRoom = ProtoWriter.StartSubItem(item_roleRoom, dest); WriteRole_Room(item_roleRoom, dest); ProtoWriter.EndSubItem(token_roleRoom, dest); } };
	}

	/// <summary>
	/// Reads errorCode and the room entries.
	/// </summary>
	private static rennotia.GS2C_Room_Info_Res ReadGS2C_Room_Info_Res(rennotia.GS2C_Room_Info_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// Reads a run of field-2 entries, each into a new Role_Room.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res(), source); } List<rennotia.GS2C_Room_Info_Res.Role_Room> field_roleRoom = instance.roleRoom; if(field_roleRoom == null) { field_roleRoom = new List<rennotia.GS2C_Room_Info_Res.Role_Room>(); } int tag_roleRoom = source.FieldNumber; do { SubItemToken token_roleRoom = ProtoReader.StartSubItem(source); field_roleRoom.Add(ReadRole_Room((rennotia.GS2C_Room_Info_Res.Role_Room)null, source)); ProtoReader.EndSubItem(token_roleRoom, source); } while(source.TryReadFieldHeader(tag_roleRoom)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Info_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Uses field numbers 1 and 4 only. errorCode is always written, and taskId (header 32) only
	/// when nonzero, so taskId 9 gives 32,9. Fields 2 and 3 do not exist in this class, and the
	/// reader skips them.
	/// </summary>
	private static void WriteGS2C_Room_Interactive_Res(rennotia.GS2C_Room_Interactive_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_Interactive_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Interactive_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_taskId = instance.taskId;
		if(field_taskId != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_taskId, dest); };
	}

	/// <summary>
	/// Reads fields 1 and 4. Anything sent as field 2 or 3 goes to SkipField.
	/// </summary>
	private static rennotia.GS2C_Room_Interactive_Res ReadGS2C_Room_Interactive_Res(rennotia.GS2C_Room_Interactive_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Interactive_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Interactive_Res(), source); } instance.taskId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Interactive_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Interactive_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and apartmentId only when nonzero.
	/// </summary>
	private static void WriteGS2C_Room_InviteOrChangeGirl_Res(rennotia.GS2C_Room_InviteOrChangeGirl_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_InviteOrChangeGirl_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_InviteOrChangeGirl_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_apartmentId = instance.apartmentId;
		if(field_apartmentId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_apartmentId, dest); };
	}

	/// <summary>
	/// Reads the two fields.
	/// </summary>
	private static rennotia.GS2C_Room_InviteOrChangeGirl_Res ReadGS2C_Room_InviteOrChangeGirl_Res(rennotia.GS2C_Room_InviteOrChangeGirl_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_InviteOrChangeGirl_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_InviteOrChangeGirl_Res(), source); } instance.apartmentId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_InviteOrChangeGirl_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_InviteOrChangeGirl_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, four ints when nonzero, and isGoldPot under field 6, header 48,
	/// only when true.
	/// </summary>
	private static void WriteGS2C_Room_Level_Up_Res(rennotia.GS2C_Room_Level_Up_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_Level_Up_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Level_Up_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_roomId = instance.roomId;
		if(field_roomId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roomId, dest); };

		int field_newLevel = instance.newLevel;
		if(field_newLevel != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newLevel, dest); };

		int field_newEnergy = instance.newEnergy;
		if(field_newEnergy != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newEnergy, dest); };

		int field_newLovepoint = instance.newLovepoint;
		if(field_newLovepoint != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_newLovepoint, dest); };

		bool field_isGoldPot = instance.isGoldPot;
		if(field_isGoldPot) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isGoldPot, dest); };
	}

	/// <summary>
	/// Reads the six fields. isGoldPot comes back through ReadBoolean.
	/// </summary>
	private static rennotia.GS2C_Room_Level_Up_Res ReadGS2C_Room_Level_Up_Res(rennotia.GS2C_Room_Level_Up_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); } instance.roomId = (int)source.ReadInt32(); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); } instance.newLevel = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); } instance.newEnergy = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); } instance.newLovepoint = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); } instance.isGoldPot = (bool)source.ReadBoolean(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Level_Up_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and effectEnergy only when nonzero.
	/// </summary>
	private static void WriteGS2C_Room_ReEnergy_Res(rennotia.GS2C_Room_ReEnergy_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_ReEnergy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_ReEnergy_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_effectEnergy = instance.effectEnergy;
		if(field_effectEnergy != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_effectEnergy, dest); };
	}

	/// <summary>
	/// Reads the two fields.
	/// </summary>
	private static rennotia.GS2C_Room_ReEnergy_Res ReadGS2C_Room_ReEnergy_Res(rennotia.GS2C_Room_ReEnergy_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReEnergy_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReEnergy_Res(), source); } instance.effectEnergy = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReEnergy_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReEnergy_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and effectLovepoint only when nonzero.
	/// </summary>
	private static void WriteGS2C_Room_ReLove_Res(rennotia.GS2C_Room_ReLove_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_ReLove_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_ReLove_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_effectLovepoint = instance.effectLovepoint;
		if(field_effectLovepoint != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_effectLovepoint, dest); };
	}

	/// <summary>
	/// Reads the two fields.
	/// </summary>
	private static rennotia.GS2C_Room_ReLove_Res ReadGS2C_Room_ReLove_Res(rennotia.GS2C_Room_ReLove_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReLove_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReLove_Res(), source); } instance.effectLovepoint = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReLove_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_ReLove_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, and roomId only when nonzero.
	/// </summary>
	private static void WriteGS2C_Room_SaveRoomId_Res(rennotia.GS2C_Room_SaveRoomId_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_SaveRoomId_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_SaveRoomId_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		int field_roomId = instance.roomId;
		if(field_roomId != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_roomId, dest); };
	}

	/// <summary>
	/// Reads the two fields.
	/// </summary>
	private static rennotia.GS2C_Room_SaveRoomId_Res ReadGS2C_Room_SaveRoomId_Res(rennotia.GS2C_Room_SaveRoomId_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_SaveRoomId_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_SaveRoomId_Res(), source); } instance.roomId = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_SaveRoomId_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_SaveRoomId_Res(), source); }
		return instance;
	}

	/// <summary>
	/// Writes one seed entry with both ints unconditional, so seedId 5 with seedNum 0 is 8,5,16,0.
	/// </summary>
	private static void Writeseed(rennotia.GS2C_Room_Seed_Get_Res.seed instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_Seed_Get_Res.seed)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Seed_Get_Res.seed), instance.GetType());

		int field_seedId = instance.seedId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_seedId, dest);

		int field_seedNum = instance.seedNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_seedNum, dest);
	}

	/// <summary>
	/// Reads one seed entry. The lower-case class name is used as it stands.
	/// </summary>
	private static rennotia.GS2C_Room_Seed_Get_Res.seed Readseed(rennotia.GS2C_Room_Seed_Get_Res.seed instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(), source); } instance.seedId = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(), source); } instance.seedNum = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res.seed(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, followed by one framed field-2 entry per seed.
	/// </summary>
	private static void WriteGS2C_Room_Seed_Get_Res(rennotia.GS2C_Room_Seed_Get_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Room_Seed_Get_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Seed_Get_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		List<rennotia.GS2C_Room_Seed_Get_Res.seed> field_seeds = instance.seeds;
		if(field_seeds != null) { foreach(rennotia.GS2C_Room_Seed_Get_Res.seed item_seeds in field_seeds) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_seeds = ProtoWriter.StartSubItem(item_seeds, dest); Writeseed(item_seeds, dest); ProtoWriter.EndSubItem(token_seeds, dest); } };
	}

	/// <summary>
	/// Reads errorCode and the seed entries.
	/// </summary>
	private static rennotia.GS2C_Room_Seed_Get_Res ReadGS2C_Room_Seed_Get_Res(rennotia.GS2C_Room_Seed_Get_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// Reads a run of field-2 entries, each into a new seed.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res(), source); } List<rennotia.GS2C_Room_Seed_Get_Res.seed> field_seeds = instance.seeds; if(field_seeds == null) { field_seeds = new List<rennotia.GS2C_Room_Seed_Get_Res.seed>(); } int tag_seeds = source.FieldNumber; do { SubItemToken token_seeds = ProtoReader.StartSubItem(source); field_seeds.Add(Readseed((rennotia.GS2C_Room_Seed_Get_Res.seed)null, source)); ProtoReader.EndSubItem(token_seeds, source); } while(source.TryReadFieldHeader(tag_seeds)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Room_Seed_Get_Res(), source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written, the slots as repeated field 2 (header 18) through
	/// WriteMagic_Slot, and mapType under field 3 only when nonzero.
	/// </summary>
	private static void WriteGS2C_Save_Magic_Slot_Res(rennotia.GS2C_Save_Magic_Slot_Res instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.GS2C_Save_Magic_Slot_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Save_Magic_Slot_Res), instance.GetType());

		int field_errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_errorCode, dest);

		List<rennotia.Magic_Slot> field_magicSlot = instance.magicSlot;
		// Each slot gets its own frame, and the contents come from WriteMagic_Slot.
		if(field_magicSlot != null) { foreach(rennotia.Magic_Slot item_magicSlot in field_magicSlot) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token_magicSlot = ProtoWriter.StartSubItem(item_magicSlot, dest); WriteMagic_Slot(item_magicSlot, dest); ProtoWriter.EndSubItem(token_magicSlot, dest); } };

		int field_mapType = instance.mapType;
		if(field_mapType != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_mapType, dest); };
	}

	/// <summary>
	/// Reads errorCode, the slot run and mapType. A field 3 between slot entries ends the run, and
	/// the outer loop takes it.
	/// </summary>
	private static rennotia.GS2C_Save_Magic_Slot_Res ReadGS2C_Save_Magic_Slot_Res(rennotia.GS2C_Save_Magic_Slot_Res instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Save_Magic_Slot_Res(), source); } instance.errorCode = (int)source.ReadInt32(); break;
			// Each slot entry is read by ReadMagic_Slot into a new object and added to
			// field_magicSlot.
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Save_Magic_Slot_Res(), source); } List<rennotia.Magic_Slot> field_magicSlot = instance.magicSlot; if(field_magicSlot == null) { field_magicSlot = new List<rennotia.Magic_Slot>(); } int tag_magicSlot = source.FieldNumber; do { SubItemToken token_magicSlot = ProtoReader.StartSubItem(source); field_magicSlot.Add(ReadMagic_Slot((rennotia.Magic_Slot)null, source)); ProtoReader.EndSubItem(token_magicSlot, source); } while(source.TryReadFieldHeader(tag_magicSlot)); break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Save_Magic_Slot_Res(), source); } instance.mapType = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Save_Magic_Slot_Res(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.GS2C_Save_Magic_Slot_Res(), source); }
		return instance;
	}

	/// <summary>
	/// chatNum and chatRoleId (a long) are written when nonzero. The messages go out as repeated
	/// field 11, whose header is 90, so numbers 3 to 10 are unused in this class.
	/// </summary>
	private static void WriteBI_Chat_Detail(rennotia.BI_Chat_Detail instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.BI_Chat_Detail)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail), instance.GetType());

		int field_chatNum = instance.chatNum;
		if(field_chatNum != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_chatNum, dest); };

		long field_chatRoleId = instance.chatRoleId;
		if(field_chatRoleId != 0L) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt64(field_chatRoleId, dest); };

		List<rennotia.BI_Chat_Detail.BI_Chat_Message> field_messages = instance.messages;
		// Each message is framed separately, with its body written by WriteBI_Chat_Message.
		if(field_messages != null) { foreach(rennotia.BI_Chat_Detail.BI_Chat_Message item_messages in field_messages) { ProtoWriter.WriteFieldHeader(11, WireType.String, dest); SubItemToken token_messages = ProtoWriter.StartSubItem(item_messages, dest); WriteBI_Chat_Message(item_messages, dest); ProtoWriter.EndSubItem(token_messages, dest); } };
	}

	/// <summary>
	/// Reads the chat detail used nested inside the notify replies. It is called both with an
	/// existing object, for single fields, and with null, for list entries.
	/// </summary>
	private static rennotia.BI_Chat_Detail ReadBI_Chat_Detail(rennotia.BI_Chat_Detail instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Detail(), source); } instance.chatNum = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Detail(), source); } instance.chatRoleId = (long)source.ReadInt64(); break;
			// Reads a run of field-11 entries. TryReadFieldHeader(11) keeps the run going while
			// consecutive headers are 90.
			case 11: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Detail(), source); } List<rennotia.BI_Chat_Detail.BI_Chat_Message> field_messages = instance.messages; if(field_messages == null) { field_messages = new List<rennotia.BI_Chat_Detail.BI_Chat_Message>(); } int tag_messages = source.FieldNumber; do { SubItemToken token_messages = ProtoReader.StartSubItem(source); field_messages.Add(ReadBI_Chat_Message((rennotia.BI_Chat_Detail.BI_Chat_Message)null, source)); ProtoReader.EndSubItem(token_messages, source); } while(source.TryReadFieldHeader(tag_messages)); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Detail(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Detail(), source); }
		return instance;
	}

	/// <summary>
	/// The long roleId is written when nonzero, the three strings only when neither null nor empty,
	/// and the int Admiral_Avatar_Version when nonzero. roleId 1000 with name "A" gives
	/// 8,232,7,18,1,65.
	/// </summary>
	private static void WriteBI_Chat_Player(rennotia.BI_Chat_Player instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.BI_Chat_Player)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Player), instance.GetType());

		long field_roleId = instance.roleId;
		if(field_roleId != 0L) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(field_roleId, dest); };

		string field_roleName = instance.roleName;
		// Each string member here skips empty values, so the reader keeps the target's value for
		// any of them.
		if(field_roleName != null && field_roleName != "") { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_roleName, dest); };

		string field_roleLocation = instance.roleLocation;
		if(field_roleLocation != null && field_roleLocation != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(field_roleLocation, dest); };

		string field_admiralAvatar = instance.admiralAvatar;
		if(field_admiralAvatar != null && field_admiralAvatar != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(field_admiralAvatar, dest); };

		int field_Admiral_Avatar_Version = instance.Admiral_Avatar_Version;
		if(field_Admiral_Avatar_Version != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_Admiral_Avatar_Version, dest); };
	}

	/// <summary>
	/// Reads the player summary nested in the notify replies. Fields absent on the wire keep the
	/// target object's values.
	/// </summary>
	private static rennotia.BI_Chat_Player ReadBI_Chat_Player(rennotia.BI_Chat_Player instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Player(), source); } instance.roleId = (long)source.ReadInt64(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Player(), source); } string field_roleName = source.ReadString(); if(field_roleName != null) { instance.roleName = field_roleName; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Player(), source); } string field_roleLocation = source.ReadString(); if(field_roleLocation != null) { instance.roleLocation = field_roleLocation; }; break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Player(), source); } string field_admiralAvatar = source.ReadString(); if(field_admiralAvatar != null) { instance.admiralAvatar = field_admiralAvatar; }; break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Player(), source); } instance.Admiral_Avatar_Version = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Player(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Chat_Player(), source); }
		return instance;
	}

	/// <summary>
	/// Both ints are written only when nonzero, so a zero entry has an empty body inside its
	/// field-10 frame.
	/// </summary>
	private static void WriteBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.BI_Pay_HandselResources_Mes)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Pay_HandselResources_Mes), instance.GetType());

		int field_handselType = instance.handselType;
		if(field_handselType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_handselType, dest); };

		int field_handselValue = instance.handselValue;
		if(field_handselValue != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_handselValue, dest); };
	}

	/// <summary>
	/// Reads one bonus-resource entry.
	/// </summary>
	private static rennotia.BI_Pay_HandselResources_Mes ReadBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); } instance.handselType = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); } instance.handselValue = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.BI_Pay_HandselResources_Mes(), source); }
		return instance;
	}

	/// <summary>
	/// Twelve fields. The long ids (1 and 7) and the four ints in fields 3 to 6 are always written.
	/// The three strings are written when not null, the department list as repeated field 10
	/// (header 82), isAllowJoin when true, and ranking when nonzero under header 96.
	/// </summary>
	private static void WriteCompany_Info(rennotia.Company_Info instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.Company_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Company_Info), instance.GetType());

		long field_companyId = instance.companyId;
		// companyId has no default test, so even 0L is sent as 8,0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(field_companyId, dest);

		string field_companyName = instance.companyName;
		if(field_companyName != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(field_companyName, dest); };

		int field_companyRank = instance.companyRank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(field_companyRank, dest);

		int field_companyExp = instance.companyExp;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_companyExp, dest);

		int field_staffNum = instance.staffNum;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(field_staffNum, dest);

		int field_capitalNum = instance.capitalNum;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_capitalNum, dest);

		long field_chairmanId = instance.chairmanId;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt64(field_chairmanId, dest);

		string field_chairmanName = instance.chairmanName;
		if(field_chairmanName != null) { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(field_chairmanName, dest); };

		string field_notice = instance.notice;
		if(field_notice != null) { ProtoWriter.WriteFieldHeader(9, WireType.String, dest); ProtoWriter.WriteString(field_notice, dest); };

		List<rennotia.Department_Info> field_departmentInfo = instance.departmentInfo;
		// Each department entry is framed inside the company's own frame, which is itself inside
		// the reply, so this is the deepest nesting in this reply.
		if(field_departmentInfo != null) { foreach(rennotia.Department_Info item_departmentInfo in field_departmentInfo) { ProtoWriter.WriteFieldHeader(10, WireType.String, dest); SubItemToken token_departmentInfo = ProtoWriter.StartSubItem(item_departmentInfo, dest); WriteDepartment_Info(item_departmentInfo, dest); ProtoWriter.EndSubItem(token_departmentInfo, dest); } };

		bool field_isAllowJoin = instance.isAllowJoin;
		// isAllowJoin is field 11, header 88, and is written only when true.
		if(field_isAllowJoin) { ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest); ProtoWriter.WriteBoolean(field_isAllowJoin, dest); };

		int field_ranking = instance.ranking;
		if(field_ranking != 0) { ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest); ProtoWriter.WriteInt32(field_ranking, dest); };
	}

	/// <summary>
	/// Reads the company block. Number 10 is read as a run of department entries, and the other
	/// numbers map to scalar members.
	/// </summary>
	private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.companyId = (long)source.ReadInt64(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } string field_companyName = source.ReadString(); if(field_companyName != null) { instance.companyName = field_companyName; }; break;
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.companyRank = (int)source.ReadInt32(); break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.companyExp = (int)source.ReadInt32(); break;
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.staffNum = (int)source.ReadInt32(); break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.capitalNum = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.chairmanId = (long)source.ReadInt64(); break;
			case 8: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } string field_chairmanName = source.ReadString(); if(field_chairmanName != null) { instance.chairmanName = field_chairmanName; }; break;
			case 9: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } string field_notice = source.ReadString(); if(field_notice != null) { instance.notice = field_notice; }; break;
			// Each department entry is read by ReadDepartment_Info into a new object and added to
			// field_departmentInfo.
			case 10: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } List<rennotia.Department_Info> field_departmentInfo = instance.departmentInfo; if(field_departmentInfo == null) { field_departmentInfo = new List<rennotia.Department_Info>(); } int tag_departmentInfo = source.FieldNumber; do { SubItemToken token_departmentInfo = ProtoReader.StartSubItem(source); field_departmentInfo.Add(ReadDepartment_Info((rennotia.Department_Info)null, source)); ProtoReader.EndSubItem(token_departmentInfo, source); } while(source.TryReadFieldHeader(tag_departmentInfo)); break;
			case 11: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.isAllowJoin = (bool)source.ReadBoolean(); break;
			case 12: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } instance.ranking = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Company_Info(), source); }
		return instance;
	}

	/// <summary>
	/// contribution, Liveness and myRank are always written. The two int lists go out unpacked, one
	/// header per value (24 for field 3 and 40 for field 5), and identity and buyMagazineNum are
	/// written only when nonzero. rewardLiveness [1,2] gives 24,1,24,2.
	/// </summary>
	private static void WritePlayer_Company_Info(rennotia.Player_Company_Info instance, ProtoWriter dest)
	{
		if(instance.GetType() != typeof(rennotia.Player_Company_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Company_Info), instance.GetType());

		int field_contribution = instance.contribution;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(field_contribution, dest);

		int field_Liveness = instance.Liveness;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(field_Liveness, dest);

		List<System.Int32> field_rewardLiveness = instance.rewardLiveness;
		// Unpacked form: a null or empty list writes nothing, and each element costs its own
		// header byte.
		if(field_rewardLiveness != null) { foreach(System.Int32 item_rewardLiveness in field_rewardLiveness) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(item_rewardLiveness, dest); } };

		int field_myRank = instance.myRank;
		// myRank sits between the two lists as field 4 and is always written, so readers meet it
		// even when it is zero.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(field_myRank, dest);

		List<System.Int32> field_signType = instance.signType;
		if(field_signType != null) { foreach(System.Int32 item_signType in field_signType) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(item_signType, dest); } };

		int field_identity = instance.identity;
		if(field_identity != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(field_identity, dest); };

		int field_buyMagazineNum = instance.buyMagazineNum;
		if(field_buyMagazineNum != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(field_buyMagazineNum, dest); };
	}

	/// <summary>
	/// Reads the player block, accepting both packed and unpacked forms for the two int lists.
	/// </summary>
	private static rennotia.Player_Company_Info ReadPlayer_Company_Info(rennotia.Player_Company_Info instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } instance.contribution = (int)source.ReadInt32(); break;
			case 2: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } instance.Liveness = (int)source.ReadInt32(); break;
			// A packed field 3 arrives with wire type String, for example 26,2,1,2, and
			// HasSubValue reads values until the sub-item ends. The unpacked form 24,1,24,2 is
			// read by the do-while, and both forms add the values 1 and 2.
			case 3: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } List<System.Int32> field_rewardLiveness = instance.rewardLiveness; if(field_rewardLiveness == null) { field_rewardLiveness = new List<System.Int32>(); } if(source.WireType == WireType.String) { SubItemToken token_rewardLiveness = ProtoReader.StartSubItem(source); while(ProtoReader.HasSubValue(WireType.Variant, source)) { field_rewardLiveness.Add((int)source.ReadInt32()); } ProtoReader.EndSubItem(token_rewardLiveness, source); } else { int tag_rewardLiveness = source.FieldNumber; do { field_rewardLiveness.Add((int)source.ReadInt32()); } while(source.TryReadFieldHeader(tag_rewardLiveness)); } break;
			case 4: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } instance.myRank = (int)source.ReadInt32(); break;
			// The same two forms are accepted for signType under field 5: header 42 when packed
			// and 40 when unpacked.
			case 5: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } List<System.Int32> field_signType = instance.signType; if(field_signType == null) { field_signType = new List<System.Int32>(); } if(source.WireType == WireType.String) { SubItemToken token_signType = ProtoReader.StartSubItem(source); while(ProtoReader.HasSubValue(WireType.Variant, source)) { field_signType.Add((int)source.ReadInt32()); } ProtoReader.EndSubItem(token_signType, source); } else { int tag_signType = source.FieldNumber; do { field_signType.Add((int)source.ReadInt32()); } while(source.TryReadFieldHeader(tag_signType)); } break;
			case 6: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } instance.identity = (int)source.ReadInt32(); break;
			case 7: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } instance.buyMagazineNum = (int)source.ReadInt32(); break;
			default: if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); } source.SkipField(); break;
			}
		}
		if (instance == null) { ProtoReader.NoteObject(instance = new rennotia.Player_Company_Info(), source); }
		return instance;
	}

	/// <summary>
	/// Writes the enum on its own, as field 1 holding its wire value; ReadFallGroupTreasureType reads
	/// that value once Deserialize has taken the field header.
	/// </summary>
	private static void WriteFallGroupTreasureType(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType value, ProtoWriter dest)
	{
		// The header is always field 1 here, whatever field the enum occupies in its parent,
		// because this writer handles the enum as a standalone value.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Uses the same member-to-number table as the writer of the chest reply. Every listed
		// member, Nothing included, gets a wire value here, and each case returns as soon as it
		// has written its value.
		switch(value)
		{
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing: ProtoWriter.WriteInt32(1, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup: ProtoWriter.WriteInt32(2, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair: ProtoWriter.WriteInt32(3, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines: ProtoWriter.WriteInt32(4, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer: ProtoWriter.WriteInt32(11, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer: ProtoWriter.WriteInt32(12, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer: ProtoWriter.WriteInt32(13, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking: ProtoWriter.WriteInt32(21, dest); return;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip: ProtoWriter.WriteInt32(22, dest); return;
		}
		// Reached only for a value outside the nine listed members. The header has already been
		// written when ThrowEnumException stops the write.
		ProtoWriter.ThrowEnumException(dest, value);
	}
}
