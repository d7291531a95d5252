/*
 * Serializes player item and role records with protobuf-net as part of a custom TypeModel. Each
 * Write method refuses subclasses, then emits its fields in ascending field-number order: integers
 * as varints, and strings and nested records as length-delimited payloads. Each Read method loops
 * over field headers until the reader reports the end of the message. It dispatches on the field
 * number, assigns into the passed-in instance or one it creates lazily, and skips unknown numbers.
 * Player_Item embeds Player_Item_Base as a sub-message bracketed by StartSubItem and EndSubItem
 * tokens. Each Write and Read pair shown here uses the same field numbers, and both must change
 * together.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes four Int32 fields numbered 1 to 4, each one even when it is zero. A zero value still
	/// costs a one-byte tag and a one-byte payload, so field 1 with value 0 becomes 0x08 0x00.
	/// </summary>
	private static void WritePlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul value, ProtoBuf.ProtoWriter writer)
	{
		// The type check uses exact equality, not an is-test. A derived instance could carry
		// members this method never writes, so it is rejected rather than written in part.
		if ((object)value.GetType() != (object)typeof(rennotia.Player_Item.Player_Item_Army_Soul))
		{
			// The call throws, so no field of an unexpected subtype reaches the stream.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Army_Soul), value.GetType());
		}
		int armySoulDegree = value.armySoulDegree;
		// The tag is (field << 3) | wire type, and Variant is 0, so field 1 gives tag 8 in a
		// single byte. A negative Int32 written as a varint is sign-extended to 64 bits and takes
		// ten bytes, so -1 costs eleven bytes with its tag.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(armySoulDegree, writer);
		int armySoulExp = value.armySoulExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(armySoulExp, writer);
		int nextLevelExp = value.nextLevelExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(nextLevelExp, writer);
		int armySoulExpTotal = value.armySoulExpTotal;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(armySoulExpTotal, writer);
	}
	/// <summary>
	/// Merges the next message into value, or into a new instance when value is null, and returns
	/// the result. Callers must keep the returned reference, because the object may have been
	/// created here.
	/// </summary>
	private static rennotia.Player_Item.Player_Item_Army_Soul ReadPlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul value, ProtoBuf.ProtoReader reader)
	{
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order, and a repeated number overwrites the earlier
        // assignment, so the last occurrence wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
			// The nested ifs test field numbers in ascending order. Any number other than 1 to 4
			// falls through to the innermost branch.
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							// An unknown field still forces the instance to be created. A message
							// made only of unrecognised fields therefore returns a fresh object,
							// not null.
							if (value == null)
							{
								rennotia.Player_Item.Player_Item_Army_Soul created = new rennotia.Player_Item.Player_Item_Army_Soul();
								// The new object is registered with the reader right after
								// construction, before any field value is assigned to it.
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								value = created;
							}
							// Skips the payload according to its wire type, so the loop stays
							// aligned on the next header.
							reader.SkipField();
						}
						else
						{
							if (value == null)
							{
								rennotia.Player_Item.Player_Item_Army_Soul created = new rennotia.Player_Item.Player_Item_Army_Soul();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								value = created;
							}
							value.armySoulExpTotal = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							rennotia.Player_Item.Player_Item_Army_Soul created = new rennotia.Player_Item.Player_Item_Army_Soul();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							value = created;
						}
						value.nextLevelExp = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						rennotia.Player_Item.Player_Item_Army_Soul created = new rennotia.Player_Item.Player_Item_Army_Soul();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						value = created;
					}
					value.armySoulExp = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					rennotia.Player_Item.Player_Item_Army_Soul created = new rennotia.Player_Item.Player_Item_Army_Soul();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.armySoulDegree = reader.ReadInt32();
			}
        }
		// This branch runs when no field at all was read and no instance was passed in. Creating
		// one here means the method never returns null.
		if (value == null)
		{
			rennotia.Player_Item.Player_Item_Army_Soul created = new rennotia.Player_Item.Player_Item_Army_Soul();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}
	/// <summary>
	/// Writes the Int64 id as field 1 and, when a base record is present, writes it as
	/// length-delimited field 2.
	/// </summary>
	private static void WritePlayer_Item(rennotia.Player_Item value, ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != (object)typeof(rennotia.Player_Item))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), value.GetType());
		}
		// The id is always written, so an id of 0 still appears on the wire as 0x08 0x00.
		long itemId = value.Player_Item_ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(itemId, writer);
		rennotia.Player_Item.Player_Item_Base itemBase = value.playerItemBase;
		// A null base writes nothing for field 2. Because field 2 is the last field, returning
		// here is the same as skipping it. Any field added after this point would also be dropped
		// whenever the base is null.
		if (itemBase == null)
		{
			return;
		}
		// Field 2 with the String wire type (2) gives tag (2 << 3) | 2 = 18. The nested record is
		// framed with a length prefix, just like a string.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
		// StartSubItem and EndSubItem must pair on the same token. The writer uses them to produce
		// the length prefix for the bytes that WritePlayer_Item_Base emits between them.
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(itemBase, writer);
		WritePlayer_Item_Base(itemBase, writer);
		ProtoBuf.ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Follows the same lazy-create and merge pattern as ReadPlayer_Item_Army_Soul, with field 1
	/// read as Int64 and field 2 read as a nested record.
	/// </summary>
	private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item value, ProtoBuf.ProtoReader reader)
	{
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
			if (field != 1)
			{
				if (field != 2)
				{
					// Unknown field numbers create the instance and are then skipped, so extra
					// data never aborts the read.
					if (value == null)
					{
						rennotia.Player_Item created = new rennotia.Player_Item();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.SkipField();
				}
				else
				{
					if (value == null)
					{
						rennotia.Player_Item created = new rennotia.Player_Item();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						value = created;
					}
					// The existing base is passed down so that incoming data merges into it. If
					// field 2 appears twice, the second sub-message updates the object built from
					// the first rather than replacing it.
					rennotia.Player_Item.Player_Item_Base itemBase = value.playerItemBase;
					// The token limits the reader to the sub-message's length, so the nested loop
					// sees header 0 at its end instead of reading the parent's next field.
					// EndSubItem then restores the outer limit.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					itemBase = ReadPlayer_Item_Base(itemBase, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// Only a non-null result is stored, so this step never clears an existing base
					// to null.
					if (itemBase != null)
					{
						value.playerItemBase = itemBase;
					}
				}
			}
			else
			{
				if (value == null)
				{
					rennotia.Player_Item created = new rennotia.Player_Item();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// The id is read as a 64-bit varint, matching WriteInt64 in WritePlayer_Item.
				// Reading it as Int32 would not match values outside the 32-bit range.
				value.Player_Item_ID = reader.ReadInt64();
			}
        }
		// An empty Player_Item message still yields an instance, with the id and base left as the
		// constructor set them.
		if (value == null)
		{
			rennotia.Player_Item created = new rennotia.Player_Item();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}
	/// <summary>
	/// Writes fifteen Int32 fields numbered 1 to 15 unconditionally, then writes the school name as
	/// field 16 only when it holds text.
	/// </summary>
	private static void WritePlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl value, ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Girl))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Girl), value.GetType());
		}
		int facultyId = value.Faculty_ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(facultyId, writer);
		int studyLiterature = value.Study_Literature;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(studyLiterature, writer);
		int studyMath = value.Study_Math;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(studyMath, writer);
		int studyLanguage = value.Study_Language;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(studyLanguage, writer);
		int studyTechnology = value.Study_Technology;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(studyTechnology, writer);
		int studySports = value.Study_Sports;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(studySports, writer);
		int studyArt = value.Study_Art;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(studyArt, writer);
		int girlCharm = value.Girl_Charm;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(girlCharm, writer);
		int girlConnection = value.Girl_Connection;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(girlConnection, writer);
		int girlMinFortune = value.Girl_Min_Fortune;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(girlMinFortune, writer);
		int girlNowFortune = value.Girl_Now_Fortune;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(girlNowFortune, writer);
		int girlDating = value.Girl_Dating;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(girlDating, writer);
		int girlConsequence = value.Girl_Consequence;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(girlConsequence, writer);
		int family = value.Family;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(family, writer);
		int termId = value.Term_ID;
		// Field 15 with Variant gives tag 120, which still fits in one byte. From field 16 onward
		// the tag value reaches 128 or more and needs a second varint byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(termId, writer);
        // Null and empty both write nothing. A reader merging into an existing object therefore
        // keeps its old School_Name in either case, and an empty name can never be sent to clear
        // it.
        var schoolName = value.School_Name;
        if (schoolName == null)
        {
        }
        else if (schoolName == "")
        {
        }
        else
        {
            // The tag is (16 << 3) | 2 = 130, encoded as the two varint bytes 0x82 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(schoolName, writer);
        }
	}
	/// <summary>
	/// Dispatches sixteen field numbers through nested ifs. Numbers 1 to 15 assign Int32
	/// properties, 16 assigns the school name, and any other number is skipped.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl value, ProtoBuf.ProtoReader reader)
	{
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (field != 8)
										{
											if (field != 9)
											{
												if (field != 10)
												{
													if (field != 11)
													{
														if (field != 12)
														{
															if (field != 13)
															{
																if (field != 14)
																{
																	if (field != 15)
																	{
																		if (field != 16)
																		{
																			if (value == null)
																			{
																				rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
																				ProtoBuf.ProtoReader.NoteObject(created, reader);
																				value = created;
																			}
																			reader.SkipField();
																		}
																		else
																		{
																			// Unlike the integer branches, this branch reads the
																			// string payload before creating the instance. That
																			// keeps the null check on fieldValue separate from
																			// the creation step.
																			string fieldValue = reader.ReadString();
																			if (value == null)
																			{
																				rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
																				ProtoBuf.ProtoReader.NoteObject(created, reader);
																				value = created;
																			}
																			// The null guard keeps a string-typed property from
																			// being reset by a field the reader could not turn
																			// into fieldValue. A present, empty field still assigns an
																			// empty string.
																			if (fieldValue != null)
																			{
																				value.School_Name = fieldValue;
																			}
																		}
																	}
																	else
																	{
																		if (value == null)
																		{
																			rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
																			ProtoBuf.ProtoReader.NoteObject(created, reader);
																			value = created;
																		}
																		value.Term_ID = reader.ReadInt32();
																	}
																}
																else
																{
																	if (value == null)
																	{
																		rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
																		ProtoBuf.ProtoReader.NoteObject(created, reader);
																		value = created;
																	}
																	value.Family = reader.ReadInt32();
																}
															}
															else
															{
																if (value == null)
																{
																	rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
																	ProtoBuf.ProtoReader.NoteObject(created, reader);
																	value = created;
																}
																value.Girl_Consequence = reader.ReadInt32();
															}
														}
														else
														{
															if (value == null)
															{
																rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
																ProtoBuf.ProtoReader.NoteObject(created, reader);
																value = created;
															}
															value.Girl_Dating = reader.ReadInt32();
														}
													}
													else
													{
														if (value == null)
														{
															rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
															ProtoBuf.ProtoReader.NoteObject(created, reader);
															value = created;
														}
														value.Girl_Now_Fortune = reader.ReadInt32();
													}
												}
												else
												{
													if (value == null)
													{
														rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
														ProtoBuf.ProtoReader.NoteObject(created, reader);
														value = created;
													}
													value.Girl_Min_Fortune = reader.ReadInt32();
												}
											}
											else
											{
												if (value == null)
												{
													rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													value = created;
												}
												value.Girl_Connection = reader.ReadInt32();
											}
										}
										else
										{
											if (value == null)
											{
												rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												value = created;
											}
											value.Girl_Charm = reader.ReadInt32();
										}
									}
									else
									{
										if (value == null)
										{
											rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											value = created;
										}
										value.Study_Art = reader.ReadInt32();
									}
								}
								else
								{
									if (value == null)
									{
										rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										value = created;
									}
									value.Study_Sports = reader.ReadInt32();
								}
							}
							else
							{
								if (value == null)
								{
									rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									value = created;
								}
								value.Study_Technology = reader.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								value = created;
							}
							value.Study_Language = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							value = created;
						}
						value.Study_Math = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						value = created;
					}
					value.Study_Literature = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.Faculty_ID = reader.ReadInt32();
			}
        }
		// A message with none of the sixteen fields still returns a new instance, with every
		// property left as constructed.
		if (value == null)
		{
			rennotia.Player_Role.Player_Role_Girl created = new rennotia.Player_Role.Player_Role_Girl();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}
	/// <summary>
	/// Writes two Int32 ids, three strings, a gender Int32 and a user-id string as fields 1 to 7,
	/// in ascending order.
	/// </summary>
	private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base value, ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Base))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), value.GetType());
		}
		int campId = value.campId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(campId, writer);
		int countryId = value.countryId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(countryId, writer);
        // admiralName, admiralAvatar and roleName are omitted only when null. An empty string is
        // still written as a tag plus a zero length; for field 3 that is 0x1A 0x00. On read, this
        // overwrites the target's value with an empty string.
        var admiralName = value.admiralName;
        if (admiralName == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(admiralName, writer);
        }
        var admiralAvatar = value.admiralAvatar;
        if (admiralAvatar == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(admiralAvatar, writer);
        }
		// Written between the string fields so that field numbers stay ascending on the wire.
		int admiralGender = value.admiralGender;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(admiralGender, writer);
        var roleName = value.roleName;
        if (roleName == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(roleName, writer);
        }
        // Unlike the three strings above, the user id is also omitted when empty. A reader merging
        // into an existing object therefore keeps its previous cyUserId when an empty one is
        // written.
        var userId = value.cyUserId;
        if (userId == null)
        {
        }
        else if (userId == "")
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(userId, writer);
        }
	}
	/// <summary>
	/// Follows the same merge pattern as the other readers. String fields 3, 4, 6 and 7 read their
	/// payload first and assign only a non-null result, while integer fields 1, 2 and 5 assign
	/// directly.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base value, ProtoBuf.ProtoReader reader)
	{
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										if (value == null)
										{
											rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											value = created;
										}
										reader.SkipField();
									}
									else
									{
										string fieldValue = reader.ReadString();
										if (value == null)
										{
											rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											value = created;
										}
										// Field 7 arrives only with text when it was produced by
										// WritePlayer_Role_Base, since that method drops both null
										// and empty user ids.
										if (fieldValue != null)
										{
											value.cyUserId = fieldValue;
										}
									}
								}
								else
								{
									string fieldValue = reader.ReadString();
									if (value == null)
									{
										rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										value = created;
									}
									if (fieldValue != null)
									{
										value.roleName = fieldValue;
									}
								}
							}
							else
							{
								if (value == null)
								{
									rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									value = created;
								}
								// admiralGender is a plain Int32 varint like campId and countryId.
								// A value sent with a different wire type would be read by
								// ReadInt32 under that reader's rules, not this method's.
								value.admiralGender = reader.ReadInt32();
							}
						}
						else
						{
							string fieldValue = reader.ReadString();
							if (value == null)
							{
								rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								value = created;
							}
							if (fieldValue != null)
							{
								value.admiralAvatar = fieldValue;
							}
						}
					}
					else
					{
						string fieldValue = reader.ReadString();
						if (value == null)
						{
							rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							value = created;
						}
						if (fieldValue != null)
						{
							value.admiralName = fieldValue;
						}
					}
				}
				else
				{
					if (value == null)
					{
						rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						value = created;
					}
					value.countryId = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.campId = reader.ReadInt32();
			}
        }
		// An empty message returns a new instance, so the caller never receives null.
		if (value == null)
		{
			rennotia.Player_Role.Player_Role_Base created = new rennotia.Player_Role.Player_Role_Base();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}
	/// <summary>
	/// Writes twenty-five Int32 values as fields 1 to 25, each one unconditionally. Even when every
	/// value is zero, the output is 15 one-byte tags, 10 two-byte tags and 25 one-byte payloads,
	/// for 60 bytes in total.
	/// </summary>
	private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth value, ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != (object)typeof(rennotia.Player_Role.Player_Role_Wealth))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), value.GetType());
		}
		int roleIngot = value.roleIngot;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleIngot, writer);
		int roleMoney = value.roleMoney;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleMoney, writer);
		int roleEnergy = value.roleEnergy;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleEnergy, writer);
		int roleMostEnergy = value.roleMostEnergy;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleMostEnergy, writer);
		int roleTechnology = value.roleTechnology;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleTechnology, writer);
		int changeValue = value.changeValue;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(changeValue, writer);
		int honour = value.honour;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(honour, writer);
		int lovePoint = value.lovePoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(lovePoint, writer);
		int incEnergy = value.incEnergy;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(incEnergy, writer);
		int incLovepoint = value.incLovepoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(incLovepoint, writer);
		int roleMostLovePoint = value.roleMostLovePoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleMostLovePoint, writer);
		int rankScore = value.rankScore;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(rankScore, writer);
		// HP and MP sit at fields 13 and 14 with one-byte tags. Their maxima and recovery rates
		// come later, at fields 16 to 19.
		int hp = value.HP;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
		int mp = value.MP;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(mp, writer);
		int roomCount = value.roomCount;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roomCount, writer);
		// From field 16 (HPMax) on, each tag takes two bytes: (16 << 3) | 0 = 128 is encoded as
		// 0x80 0x01.
		int hpMax = value.HPMax;
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(hpMax, writer);
		int hpRecover = value.HPRecover;
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(hpRecover, writer);
		int mpMax = value.MPMax;
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(mpMax, writer);
		int mpRecover = value.MPRecover;
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(mpRecover, writer);
		int roleCoupon = value.roleCoupon;
		ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleCoupon, writer);
		int roleBoutiqueCoupon = value.roleBoutiqueCoupon;
		ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleBoutiqueCoupon, writer);
		int sp = value.SP;
		ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(sp, writer);
		int towerScore = value.towerScore;
		ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(towerScore, writer);
		int roleEssence = value.roleEssence;
		ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(roleEssence, writer);
		// The last field, 25, has tag (25 << 3) | 0 = 200, encoded as 0xC8 0x01. Any new counter
		// should take number 26 or above to keep the ascending order.
		int peachHeart = value.peachHeart;
		ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(peachHeart, writer);
	}
}
