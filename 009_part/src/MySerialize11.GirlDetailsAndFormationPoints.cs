/*
 * Converts game records between objects and the protocol buffers wire format using protobuf-net's
 * ProtoReader and ProtoWriter, with one Read and one Write method per record type. Each Write
 * method first rejects any subclass instance. It then emits fields in ascending field-number order
 * and frames nested records with StartSubItem and EndSubItem around a call to the matching Write
 * method. Each Read method loops over field headers, creates and registers its instance the first
 * time it needs one, assigns known fields and skips unknown ones. Fields missing from the stream
 * keep whatever value the instance already held, so a read merges into an existing object rather
 * than resetting it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using System.Collections.Generic;
using rennotia;

public sealed partial class MySerialize11 : TypeModel { 
/// <summary>
/// Fills the given Player_Item from the reader, or a new one when instance is null. Field 1 is the
/// 64-bit ID and field 2 is a nested Player_Item_Base message. The result is never null: an empty
/// message still yields a fresh, registered object.
/// </summary>
private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item instance, ProtoBuf.ProtoReader reader)
{
	int num;
	// ReadFieldHeader returns zero or less at the end of the current message or sub-message, which
	// ends the loop. Each pass handles exactly one field, in whatever order the fields arrive.
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				// An unknown field number still forces the instance into existence before it is
				// skipped. A message holding only unrecognised fields therefore returns an empty
				// object, not null.
				if (instance == null)
				{
					global::rennotia.Player_Item created = new global::rennotia.Player_Item();
					// NoteObject registers the new object with the reader as soon as it exists,
					// before any of its fields are read. The same create-then-note step repeats in
					// every branch because any field may be the first to arrive.
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// SkipField consumes the value according to its wire type, which keeps the stream
				// aligned for the next header.
				reader.SkipField();
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Player_Item created = new global::rennotia.Player_Item();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// The current playerItemBase is passed in, so the nested reader can work on the
				// existing object. The token limits the nested read to the sub-message's length
				// prefix. EndSubItem must follow with the same token, or the outer loop would read
				// the following bytes out of step.
				global::rennotia.Player_Item instanc = instance;
				global::rennotia.Player_Item.Player_Item_Base playerItemBase = instance.playerItemBase;
				SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::rennotia.Player_Item.Player_Item_Base player_Item_Base = ReadPlayer_Item_Base(playerItemBase, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// A null result leaves the existing playerItemBase untouched.
				if (player_Item_Base != null)
				{
					instanc.playerItemBase = player_Item_Base;
				}
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Player_Item created = new global::rennotia.Player_Item();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			// Field 1 is a varint. If field 1 appears twice, the later value overwrites the
			// earlier one, so the last occurrence wins.
			instance.Player_Item_ID = reader.ReadInt64();
		}
	}
	// Reached only when the stream held no fields at all for this message.
	if (instance == null)
	{
		global::rennotia.Player_Item created = new global::rennotia.Player_Item();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Writes both fields every time, even when they are zero, so a reader always receives them. For
/// example, roleFormationLocationId 3 becomes header byte 0x08 then 0x03. A roleWarShipId of 300
/// becomes header 0x10 then the varint bytes 0xAC 0x02, because 300 splits into the low seven bits
/// 0x2C with the continue bit set, then 2.
/// </summary>
private static void WriteRole_Formation_Location(global::rennotia.Role_Formation_Location instance, ProtoBuf.ProtoWriter writer)
{
	// The comparison is on the exact type, so any subclass instance throws here. Only this type's
	// fields are written below.
	if (instance.GetType() != typeof(global::rennotia.Role_Formation_Location))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Location), instance.GetType());
	}
	int roleFormationLocationId = instance.roleFormationLocationId;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteInt32(roleFormationLocationId, writer);
	long roleWarShipId = instance.roleWarShipId;
	ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
	ProtoWriter.WriteInt64(roleWarShipId, writer);
}
/// <summary>
/// Reads the two formation-slot fields. Field 1 is read with ReadInt32 and field 2 with ReadInt64,
/// matching the widths the writer uses. A field that is absent keeps the instance's current value.
/// </summary>
private static global::rennotia.Role_Formation_Location ReadRole_Formation_Location(global::rennotia.Role_Formation_Location instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (instance == null)
				{
					global::rennotia.Role_Formation_Location created = new global::rennotia.Role_Formation_Location();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Formation_Location created = new global::rennotia.Role_Formation_Location();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.roleWarShipId = reader.ReadInt64();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Formation_Location created = new global::rennotia.Role_Formation_Location();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			instance.roleFormationLocationId = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Formation_Location created = new global::rennotia.Role_Formation_Location();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Writes a formation point. Both ids and bufferValue are always written, even when zero;
/// bufferType is written only when it holds at least one character.
/// </summary>
private static void WriteRole_Formation_Point(global::rennotia.Role_Formation_Point instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Formation_Point))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Point), instance.GetType());
	}
	int roleFormationPointId = instance.roleFormationPointId;
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteInt32(roleFormationPointId, writer);
	int bufferId = instance.bufferId;
	ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
	ProtoWriter.WriteInt32(bufferId, writer);
	string bufferType = instance.bufferType;
	// Null and empty bufferType are both omitted, so a reader cannot tell them apart. In either
	// case the reader leaves bufferType at whatever value the target instance already held.
	if (bufferType != null)
	{
		if (bufferType != "")
		{
			// Strings use the length-delimited wire type, so the header for field 3 is (3 << 3) |
			// 2 = 0x1A, followed by the byte length and the text.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(bufferType, writer);
		}
	}
	int bufferValue = instance.bufferValue;
	ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
	ProtoWriter.WriteInt32(bufferValue, writer);
}
/// <summary>
/// Reads a formation point field by field. Fields 1, 2 and 4 are varints, and field 3 is the
/// length-delimited bufferType string.
/// </summary>
private static global::rennotia.Role_Formation_Point ReadRole_Formation_Point(global::rennotia.Role_Formation_Point instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					if (num != 4)
					{
						if (instance == null)
						{
							global::rennotia.Role_Formation_Point created = new global::rennotia.Role_Formation_Point();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						reader.SkipField();
					}
					else
					{
						if (instance == null)
						{
							global::rennotia.Role_Formation_Point created = new global::rennotia.Role_Formation_Point();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						instance.bufferValue = reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						global::rennotia.Role_Formation_Point created = new global::rennotia.Role_Formation_Point();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					// The ReadString result is assigned only when it is non-null, so a null result
					// leaves the previous bufferType in place.
					global::rennotia.Role_Formation_Point instanc = instance;
					string str = reader.ReadString();
					if (str != null)
					{
						instanc.bufferType = str;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Formation_Point created = new global::rennotia.Role_Formation_Point();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.bufferId = reader.ReadInt32();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Formation_Point created = new global::rennotia.Role_Formation_Point();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			instance.roleFormationPointId = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Formation_Point created = new global::rennotia.Role_Formation_Point();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Fields 2 to 6 are always written. Fields 7 to 10 are written only when they are non-zero or
/// true, so a GirlNextExp or GirlMaxRank of 0 and a false ExpLock or girlStatus take no bytes on
/// the wire.
/// </summary>
private static void WriteRole_Girl_Base(global::rennotia.Role_Girl.Role_Girl_Base instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Base))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Base), instance.GetType());
	}
	string girlName = instance.GirlName;
	// GirlName is written whenever it is non-null, including an empty string. This differs from
	// bufferType in WriteRole_Formation_Point, which also drops empty text.
	if (girlName != null)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		ProtoWriter.WriteString(girlName, writer);
	}
	int girlId = instance.GirlId;
	ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
	ProtoWriter.WriteInt32(girlId, writer);
	int girlTypeId = instance.GirlTypeId;
	ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
	ProtoWriter.WriteInt32(girlTypeId, writer);
	int girlTon = instance.GirlTon;
	ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
	ProtoWriter.WriteInt32(girlTon, writer);
	int girlRank = instance.GirlRank;
	ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
	ProtoWriter.WriteInt32(girlRank, writer);
	int girlExp = instance.GirlExp;
	ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
	ProtoWriter.WriteInt32(girlExp, writer);
	int girlNextExp = instance.GirlNextExp;
	if (girlNextExp != 0)
	{
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlNextExp, writer);
	}
	bool expLock = instance.ExpLock;
	// A boolean goes out as a varint 1 only when it is true, so false is represented by absence. A
	// reader merging into an instance whose ExpLock is already true therefore keeps it true.
	if (expLock)
	{
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(expLock, writer);
	}
	int girlMaxRank = instance.GirlMaxRank;
	if (girlMaxRank != 0)
	{
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlMaxRank, writer);
	}
	bool girlStatus = instance.girlStatus;
	if (girlStatus)
	{
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(girlStatus, writer);
	}
}
/// <summary>
/// The nested checks test field numbers 1 to 10 one at a time, and anything else falls through to
/// SkipField. Field 1 is the GirlName string, fields 8 and 10 are booleans, and the rest are 32-bit
/// varints.
/// </summary>
private static global::rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(global::rennotia.Role_Girl.Role_Girl_Base instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					if (num != 4)
					{
						if (num != 5)
						{
							if (num != 6)
							{
								if (num != 7)
								{
									if (num != 8)
									{
										if (num != 9)
										{
											if (num != 10)
											{
												if (instance == null)
												{
													global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													instance = created;
												}
												reader.SkipField();
											}
											else
											{
												if (instance == null)
												{
													global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													instance = created;
												}
												// ReadBoolean reads the varint that WriteBoolean
												// produced. Because the writer sends this field only
												// when it is true, this branch in practice sets
												// girlStatus to true.
												instance.girlStatus = reader.ReadBoolean();
											}
										}
										else
										{
											if (instance == null)
											{
												global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												instance = created;
											}
											instance.GirlMaxRank = reader.ReadInt32();
										}
									}
									else
									{
										if (instance == null)
										{
											global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											instance = created;
										}
										instance.ExpLock = reader.ReadBoolean();
									}
								}
								else
								{
									if (instance == null)
									{
										global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										instance = created;
									}
									// GirlNextExp arrives only when the writer saw a non-zero
									// value. Otherwise this branch never runs and the field keeps
									// its previous value.
									instance.GirlNextExp = reader.ReadInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									instance = created;
								}
								instance.GirlExp = reader.ReadInt32();
							}
						}
						else
						{
							if (instance == null)
							{
								global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								instance = created;
							}
							instance.GirlRank = reader.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						instance.GirlTon = reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					instance.GirlTypeId = reader.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.GirlId = reader.ReadInt32();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			// As with bufferType, a null string result leaves GirlName unchanged.
			global::rennotia.Role_Girl.Role_Girl_Base instanc = instance;
			string str = reader.ReadString();
			if (str != null)
			{
				instanc.GirlName = str;
			}
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Girl.Role_Girl_Base created = new global::rennotia.Role_Girl.Role_Girl_Base();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// All four stats are optional on the wire: each is written only when it is non-zero. A
/// Role_Girl_Property with knowledge 5 and the other three at 0 produces just the two bytes 0x08
/// 0x05.
/// </summary>
private static void WriteRole_Girl_Property(global::rennotia.Role_Girl.Role_Girl_Property instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Property))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Property), instance.GetType());
	}
	int knowledge = instance.knowledge;
	if (knowledge != 0)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(knowledge, writer);
	}
	int charm = instance.charm;
	if (charm != 0)
	{
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(charm, writer);
	}
	int contact = instance.contact;
	if (contact != 0)
	{
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(contact, writer);
	}
	int fate = instance.fate;
	if (fate != 0)
	{
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fate, writer);
	}
}
/// <summary>
/// Because zero stats are never written, a read leaves any stat missing from the stream at the
/// instance's current value rather than setting it to zero.
/// </summary>
private static global::rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(global::rennotia.Role_Girl.Role_Girl_Property instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					if (num != 4)
					{
						if (instance == null)
						{
							global::rennotia.Role_Girl.Role_Girl_Property created = new global::rennotia.Role_Girl.Role_Girl_Property();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						reader.SkipField();
					}
					else
					{
						if (instance == null)
						{
							global::rennotia.Role_Girl.Role_Girl_Property created = new global::rennotia.Role_Girl.Role_Girl_Property();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						instance.fate = reader.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						global::rennotia.Role_Girl.Role_Girl_Property created = new global::rennotia.Role_Girl.Role_Girl_Property();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						instance = created;
					}
					instance.contact = reader.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Property created = new global::rennotia.Role_Girl.Role_Girl_Property();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.charm = reader.ReadInt32();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Girl.Role_Girl_Property created = new global::rennotia.Role_Girl.Role_Girl_Property();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			instance.knowledge = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Girl.Role_Girl_Property created = new global::rennotia.Role_Girl.Role_Girl_Property();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Writes the status and time only when they are non-zero; with both at zero, the sub-message body
/// is empty.
/// </summary>
private static void WriteRole_Girl_Dating(global::rennotia.Role_Girl.Role_Girl_Dating instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Dating))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Dating), instance.GetType());
	}
	int datingStatus = instance.datingStatus;
	if (datingStatus != 0)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(datingStatus, writer);
	}
	int datingTime = instance.datingTime;
	if (datingTime != 0)
	{
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(datingTime, writer);
	}
}
/// <summary>
/// Reads status from field 1 and time from field 2, both as 32-bit varints. Other fields are
/// skipped and missing ones are left as they were.
/// </summary>
private static global::rennotia.Role_Girl.Role_Girl_Dating ReadRole_Girl_Dating(global::rennotia.Role_Girl.Role_Girl_Dating instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Dating created = new global::rennotia.Role_Girl.Role_Girl_Dating();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Dating created = new global::rennotia.Role_Girl.Role_Girl_Dating();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.datingTime = reader.ReadInt32();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Girl.Role_Girl_Dating created = new global::rennotia.Role_Girl.Role_Girl_Dating();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			instance.datingStatus = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Girl.Role_Girl_Dating created = new global::rennotia.Role_Girl.Role_Girl_Dating();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Writes the flower id and count, each only when it is non-zero. For example, flowerID 7 and
/// flowerNum 2 produce 0x08 0x07 0x10 0x02.
/// </summary>
private static void WriteRole_Girl_Flower(global::rennotia.Role_Girl.Role_Girl_Flower instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Flower))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Flower), instance.GetType());
	}
	int flowerID = instance.flowerID;
	if (flowerID != 0)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(flowerID, writer);
	}
	int flowerNum = instance.flowerNum;
	if (flowerNum != 0)
	{
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(flowerNum, writer);
	}
}
/// <summary>
/// Reads the flower id from field 1 and the count from field 2. An empty sub-message still returns
/// a new registered instance.
/// </summary>
private static global::rennotia.Role_Girl.Role_Girl_Flower ReadRole_Girl_Flower(global::rennotia.Role_Girl.Role_Girl_Flower instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Flower created = new global::rennotia.Role_Girl.Role_Girl_Flower();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Flower created = new global::rennotia.Role_Girl.Role_Girl_Flower();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.flowerNum = reader.ReadInt32();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Girl.Role_Girl_Flower created = new global::rennotia.Role_Girl.Role_Girl_Flower();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			instance.flowerID = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Girl.Role_Girl_Flower created = new global::rennotia.Role_Girl.Role_Girl_Flower();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Writes suitId and status, each only when it is non-zero, using the same omit-zero rule as the
/// other detail records.
/// </summary>
private static void WriteRole_Girl_Suit(global::rennotia.Role_Girl.Role_Girl_Suit instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Suit))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Suit), instance.GetType());
	}
	int suitId = instance.suitId;
	if (suitId != 0)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(suitId, writer);
	}
	int status = instance.status;
	if (status != 0)
	{
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(status, writer);
	}
}
/// <summary>
/// Reads suitId from field 1 and status from field 2. Unknown fields are skipped, so extra fields
/// added later do not break this reader.
/// </summary>
private static global::rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(global::rennotia.Role_Girl.Role_Girl_Suit instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Suit created = new global::rennotia.Role_Girl.Role_Girl_Suit();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Suit created = new global::rennotia.Role_Girl.Role_Girl_Suit();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.status = reader.ReadInt32();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Girl.Role_Girl_Suit created = new global::rennotia.Role_Girl.Role_Girl_Suit();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			instance.suitId = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Girl.Role_Girl_Suit created = new global::rennotia.Role_Girl.Role_Girl_Suit();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Writes dreamId when it is non-zero, then each dreamItemLst entry in list order as its own
/// length-delimited sub-message under field 2. A null list and an empty list both write nothing, so
/// a reader cannot tell them apart.
/// </summary>
private static void WriteRole_Girl_Dream(global::rennotia.Role_Girl.Role_Girl_Dream instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Dream))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Dream), instance.GetType());
	}
	int dreamId = instance.dreamId;
	if (dreamId != 0)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dreamId, writer);
	}
	List<global::rennotia.Dream_Info> dreamItemLst = instance.dreamItemLst;
	if (dreamItemLst != null)
	{
		List<global::rennotia.Dream_Info> dreamInfos = dreamItemLst;
		using (List<global::rennotia.Dream_Info>.Enumerator enumerator = dreamInfos.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				global::rennotia.Dream_Info current = enumerator.Current;
				// The header is repeated for every element instead of packing the list, because
				// each Dream_Info is a message and needs its own length prefix.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem reserves the length prefix for current, and EndSubItem fills it in
				// once WriteDream_Info has written the element's fields. The two calls must stay
				// paired for each element.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				WriteDream_Info(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
}
/// <summary>
/// Reads dreamId from field 1 and a run of Dream_Info entries from field 2. Each field-2 run is
/// handled inside one branch rather than one pass of the outer loop per entry.
/// </summary>
private static global::rennotia.Role_Girl.Role_Girl_Dream ReadRole_Girl_Dream(global::rennotia.Role_Girl.Role_Girl_Dream instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Dream created = new global::rennotia.Role_Girl.Role_Girl_Dream();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.Role_Girl_Dream created = new global::rennotia.Role_Girl.Role_Girl_Dream();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// Starts from the instance's current list, or from a new list when the instance
				// has none.
				List<global::rennotia.Dream_Info> list = instance.dreamItemLst;
				if (list == null)
				{
					list = new List<global::rennotia.Dream_Info>();
				}
				// The field number is kept so TryReadFieldHeader can go on consuming adjacent
				// field-2 entries in one pass. It returns false when the next header belongs to
				// another field or the message ends, and control then returns to the outer loop.
				// For example, three consecutive entries are read by one entry into this branch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::rennotia.Dream_Info> dreamInfos = list;
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each element is read into a fresh object because null is passed as the
					// instance, so no entry is merged into an earlier one. Two entries with
					// identical content still yield two separate Dream_Info objects.
					global::rennotia.Dream_Info dream_Info = ReadDream_Info(null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// Elements are added in stream order, which matches the writer's list order.
					dreamInfos.Add(dream_Info);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Girl.Role_Girl_Dream created = new global::rennotia.Role_Girl.Role_Girl_Dream();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			instance.dreamId = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Girl.Role_Girl_Dream created = new global::rennotia.Role_Girl.Role_Girl_Dream();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
/// <summary>
/// Writes Type and Num only when each is non-zero. For example, Type 2 with Num 0 produces just
/// 0x08 0x02, and a record with both at zero writes an empty body.
/// </summary>
private static void WritePowerLoveInfo(global::rennotia.Role_Girl.PowerLoveInfo instance, ProtoBuf.ProtoWriter writer)
{
	if (instance.GetType() != typeof(global::rennotia.Role_Girl.PowerLoveInfo))
	{
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.PowerLoveInfo), instance.GetType());
	}
	int type = instance.Type;
	if (type != 0)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
	}
	int num = instance.Num;
	if (num != 0)
	{
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}
}
/// <summary>
/// Reads Type from field 1 and Num from field 2. Because the writer drops zeros, a field that is
/// missing here keeps whatever value the passed instance held, or the new object's initial value.
/// </summary>
private static global::rennotia.Role_Girl.PowerLoveInfo ReadPowerLoveInfo(global::rennotia.Role_Girl.PowerLoveInfo instance, ProtoBuf.ProtoReader reader)
{
	int num;
	while ((num = reader.ReadFieldHeader()) > 0)
	{
		if (num != 1)
		{
			if (num != 2)
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.PowerLoveInfo created = new global::rennotia.Role_Girl.PowerLoveInfo();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				reader.SkipField();
			}
			else
			{
				if (instance == null)
				{
					global::rennotia.Role_Girl.PowerLoveInfo created = new global::rennotia.Role_Girl.PowerLoveInfo();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.Num = reader.ReadInt32();
			}
		}
		else
		{
			if (instance == null)
			{
				global::rennotia.Role_Girl.PowerLoveInfo created = new global::rennotia.Role_Girl.PowerLoveInfo();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			// Type is read as a 32-bit varint; the header byte seen for this branch is 0x08.
			instance.Type = reader.ReadInt32();
		}
	}
	if (instance == null)
	{
		global::rennotia.Role_Girl.PowerLoveInfo created = new global::rennotia.Role_Girl.PowerLoveInfo();
		ProtoBuf.ProtoReader.NoteObject(created, reader);
		instance = created;
	}
	return instance;
}
}
