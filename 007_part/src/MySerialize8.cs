/*
 * Converts several message types to and from the protobuf wire format inside a protobuf-net
 * TypeModel, with one Write and one Read method for each type. Each Read method loops over field
 * headers, creates its target object on the first field if none was passed in, records it with the
 * reader, and assigns each value by field number while skipping unknown numbers. Each Write method
 * rejects derived types and then emits fields in ascending field number, some always and some only
 * when they differ from zero or empty. Parents handle nested lists by wrapping each element in a
 * sub-item and calling the child's method: ReadStaff_Info, ReadPush, ReadPackInfo,
 * WriteStaff_Info, WritePush or WritePackInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Reflection.Emit;
using System.Security;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Merges one Staff_Info sub-message into the given instance, or into a new one when null is
	/// passed. Fields map as 1 roleId, 2 roleName, 3 roleRank, 4 staffRank, 5 downTime, 6 identify,
	/// 7 avatar. ReadGS2C_Get_Company_Staff_Res calls it between StartSubItem and EndSubItem, so
	/// ReadFieldHeader returns 0 at the end of the element's bytes and ends the loop. Field order
	/// on the wire does not matter, because each header is dispatched on its own.
	/// </summary>
	private static rennotia.GS2C_Get_Company_Staff_Res.Staff_Info ReadStaff_Info(rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num == 3)
					{
						// The object is created only when the first field arrives, and NoteObject
						// records it with the reader before any value is stored. Every branch
						// repeats this same guard.
						if (staff_Info == null)
						{
							rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info2 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
							ProtoReader.NoteObject(staff_Info2, protoReader);
							staff_Info = staff_Info2;
						}
						// Scalars overwrite the current value. If field 3 arrives twice with 2 and
						// then 5, roleRank ends as 5.
						staff_Info.roleRank = protoReader.ReadInt32();
					}
					else if (num == 4)
					{
						if (staff_Info == null)
						{
							rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info3 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
							ProtoReader.NoteObject(staff_Info3, protoReader);
							staff_Info = staff_Info3;
						}
						staff_Info.staffRank = protoReader.ReadInt32();
					}
					else if (num == 5)
					{
						if (staff_Info == null)
						{
							rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info4 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
							ProtoReader.NoteObject(staff_Info4, protoReader);
							staff_Info = staff_Info4;
						}
						// downTime is read as a 64-bit varint, while the rank and identify fields
						// are 32-bit.
						staff_Info.downTime = protoReader.ReadInt64();
					}
					else if (num == 6)
					{
						if (staff_Info == null)
						{
							rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info5 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
							ProtoReader.NoteObject(staff_Info5, protoReader);
							staff_Info = staff_Info5;
						}
						staff_Info.identify = protoReader.ReadInt32();
					}
					else if (num == 7)
					{
						if (staff_Info == null)
						{
							rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info6 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
							ProtoReader.NoteObject(staff_Info6, protoReader);
							staff_Info = staff_Info6;
						}
						string text = protoReader.ReadString();
						// A null from ReadString leaves the earlier avatar value in place instead
						// of clearing it.
						if (text != null)
						{
							staff_Info.avatar = text;
						}
					}
					else
					{
						if (staff_Info == null)
						{
							rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info7 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
							ProtoReader.NoteObject(staff_Info7, protoReader);
							staff_Info = staff_Info7;
						}
						// Unknown numbers such as 8 are skipped according to their wire type, so a
						// message with extra fields still parses. The object is still created
						// first, so the method's result is never null.
						protoReader.SkipField();
					}
				}
				else
				{
					if (staff_Info == null)
					{
						rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info8 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
						ProtoReader.NoteObject(staff_Info8, protoReader);
						staff_Info = staff_Info8;
					}
					string roleName = protoReader.ReadString();
					if (roleName != null)
					{
						staff_Info.roleName = roleName;
					}
				}
			}
			else
			{
				if (staff_Info == null)
				{
					rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info9 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
					ProtoReader.NoteObject(staff_Info9, protoReader);
					staff_Info = staff_Info9;
				}
				// Field 1, roleId, is a 64-bit varint.
				staff_Info.roleId = protoReader.ReadInt64();
			}
		}
		// A zero-length element has no headers, so the loop never runs. This guard still returns a
		// new, recorded object, so the caller adds a real instance to its list and not null.
		if (staff_Info == null)
		{
			rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info10 = new rennotia.GS2C_Get_Company_Staff_Res.Staff_Info();
			ProtoReader.NoteObject(staff_Info10, protoReader);
			staff_Info = staff_Info10;
		}
		return staff_Info;
	}

	/// <summary>
	/// Writes the company staff response. Any subclass is rejected, because this writer only knows
	/// the exact type's fields. Fields 1 to 3 are written even when zero. With errorCode 0, the
	/// output starts with header byte 0x08, which is (1&lt;&lt;3)|0, followed by value byte 0x00.
	/// </summary>
	private static void WriteGS2C_Get_Company_Staff_Res(rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res, ProtoWriter protoWriter)
	{
		if (GS2C_Get_Company_Staff_Res.GetType() != typeof(rennotia.GS2C_Get_Company_Staff_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Company_Staff_Res), GS2C_Get_Company_Staff_Res.GetType());
		}
		int errorCode = GS2C_Get_Company_Staff_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(errorCode, protoWriter);
		int directorNum = GS2C_Get_Company_Staff_Res.directorNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(directorNum, protoWriter);
		int staffNum = GS2C_Get_Company_Staff_Res.staffNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(staffNum, protoWriter);
		List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info> staffLst = GS2C_Get_Company_Staff_Res.staffLst;
		// A null list and an empty list both emit nothing, so a reader cannot tell them apart.
		if (staffLst != null)
		{
			List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info> list = staffLst;
			using (List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info = enumerator.Current;
					// Each element gets its own field-4 header with the length-delimited wire
					// type, so the tag byte is (4<<3)|2 = 0x22. StartSubItem and EndSubItem
					// surround whatever WriteStaff_Info emits so that a length prefix covers
					// exactly those bytes.
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(staff_Info, protoWriter);
					WriteStaff_Info(staff_Info, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
	}

	/// <summary>
	/// Reads the company staff response into the given instance, or into a new one when null is
	/// passed. Fields map as 1 errorCode, 2 directorNum, 3 staffNum, and 4 for repeated Staff_Info
	/// entries. The layout matches what WriteGS2C_Get_Company_Staff_Res emits.
	/// </summary>
	private static rennotia.GS2C_Get_Company_Staff_Res ReadGS2C_Get_Company_Staff_Res(rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num == 4)
						{
							if (GS2C_Get_Company_Staff_Res == null)
							{
								rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res2 = new rennotia.GS2C_Get_Company_Staff_Res();
								ProtoReader.NoteObject(GS2C_Get_Company_Staff_Res2, protoReader);
								GS2C_Get_Company_Staff_Res = GS2C_Get_Company_Staff_Res2;
							}
							// When the instance already has a list, new entries are appended to
							// it. Reading into a populated object therefore adds to the old
							// entries and does not replace them.
							List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info> list = GS2C_Get_Company_Staff_Res.staffLst;
							if (list == null)
							{
								list = new List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info>();
							}
							// The current field number (4) is captured so that TryReadFieldHeader
							// consumes the next header only when it has the same number. Three
							// consecutive entries are read in one pass of the do loop. A different
							// header is left for the outer ReadFieldHeader.
							int fieldNumber = protoReader.FieldNumber;
							do
							{
								List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info> list2 = list;
								// StartSubItem reads the element's length prefix and bounds the
								// reader to it. ReadStaff_Info therefore stops at the element's
								// end, and EndSubItem returns the reader to the enclosing message.
								SubItemToken token = ProtoReader.StartSubItem(protoReader);
								// Passing null makes each entry a new object instead of merging
								// into an earlier one.
								rennotia.GS2C_Get_Company_Staff_Res.Staff_Info staff_Info = ReadStaff_Info(null, protoReader);
								ProtoReader.EndSubItem(token, protoReader);
								list2.Add(staff_Info);
							}
							while (protoReader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							if (GS2C_Get_Company_Staff_Res == null)
							{
								rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res3 = new rennotia.GS2C_Get_Company_Staff_Res();
								ProtoReader.NoteObject(GS2C_Get_Company_Staff_Res3, protoReader);
								GS2C_Get_Company_Staff_Res = GS2C_Get_Company_Staff_Res3;
							}
							// Fields above 4, or any other unknown number, are skipped by wire
							// type after the object has been created.
							protoReader.SkipField();
						}
					}
					else
					{
						if (GS2C_Get_Company_Staff_Res == null)
						{
							rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res4 = new rennotia.GS2C_Get_Company_Staff_Res();
							ProtoReader.NoteObject(GS2C_Get_Company_Staff_Res4, protoReader);
							GS2C_Get_Company_Staff_Res = GS2C_Get_Company_Staff_Res4;
						}
						GS2C_Get_Company_Staff_Res.staffNum = protoReader.ReadInt32();
					}
				}
				else
				{
					if (GS2C_Get_Company_Staff_Res == null)
					{
						rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res5 = new rennotia.GS2C_Get_Company_Staff_Res();
						ProtoReader.NoteObject(GS2C_Get_Company_Staff_Res5, protoReader);
						GS2C_Get_Company_Staff_Res = GS2C_Get_Company_Staff_Res5;
					}
					GS2C_Get_Company_Staff_Res.directorNum = protoReader.ReadInt32();
				}
			}
			else
			{
				if (GS2C_Get_Company_Staff_Res == null)
				{
					rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res6 = new rennotia.GS2C_Get_Company_Staff_Res();
					ProtoReader.NoteObject(GS2C_Get_Company_Staff_Res6, protoReader);
					GS2C_Get_Company_Staff_Res = GS2C_Get_Company_Staff_Res6;
				}
				GS2C_Get_Company_Staff_Res.errorCode = protoReader.ReadInt32();
			}
		}
		// An empty message still yields a recorded instance, never null.
		if (GS2C_Get_Company_Staff_Res == null)
		{
			rennotia.GS2C_Get_Company_Staff_Res GS2C_Get_Company_Staff_Res7 = new rennotia.GS2C_Get_Company_Staff_Res();
			ProtoReader.NoteObject(GS2C_Get_Company_Staff_Res7, protoReader);
			GS2C_Get_Company_Staff_Res = GS2C_Get_Company_Staff_Res7;
		}
		return GS2C_Get_Company_Staff_Res;
	}

	/// <summary>
	/// Writes only errorCode as field 1 and always emits it, so even a zero value costs two bytes
	/// on the wire.
	/// </summary>
	private static void WriteGS2C_Get_Email_Attachment_Res(rennotia.GS2C_Get_Email_Attachment_Res GS2C_Get_Email_Attachment_Res, ProtoWriter protoWriter)
	{
		if (GS2C_Get_Email_Attachment_Res.GetType() != typeof(rennotia.GS2C_Get_Email_Attachment_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Email_Attachment_Res), GS2C_Get_Email_Attachment_Res.GetType());
		}
		int errorCode = GS2C_Get_Email_Attachment_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(errorCode, protoWriter);
	}

	/// <summary>
	/// Reads field 1 into errorCode and skips every other field number. When no fields are present,
	/// it still returns a new, recorded instance.
	/// </summary>
	private static rennotia.GS2C_Get_Email_Attachment_Res ReadGS2C_Get_Email_Attachment_Res(rennotia.GS2C_Get_Email_Attachment_Res GS2C_Get_Email_Attachment_Res, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (GS2C_Get_Email_Attachment_Res == null)
				{
					rennotia.GS2C_Get_Email_Attachment_Res GS2C_Get_Email_Attachment_Res2 = new rennotia.GS2C_Get_Email_Attachment_Res();
					ProtoReader.NoteObject(GS2C_Get_Email_Attachment_Res2, protoReader);
					GS2C_Get_Email_Attachment_Res = GS2C_Get_Email_Attachment_Res2;
				}
				protoReader.SkipField();
			}
			else
			{
				if (GS2C_Get_Email_Attachment_Res == null)
				{
					rennotia.GS2C_Get_Email_Attachment_Res GS2C_Get_Email_Attachment_Res3 = new rennotia.GS2C_Get_Email_Attachment_Res();
					ProtoReader.NoteObject(GS2C_Get_Email_Attachment_Res3, protoReader);
					GS2C_Get_Email_Attachment_Res = GS2C_Get_Email_Attachment_Res3;
				}
				GS2C_Get_Email_Attachment_Res.errorCode = protoReader.ReadInt32();
			}
		}
		if (GS2C_Get_Email_Attachment_Res == null)
		{
			rennotia.GS2C_Get_Email_Attachment_Res GS2C_Get_Email_Attachment_Res4 = new rennotia.GS2C_Get_Email_Attachment_Res();
			ProtoReader.NoteObject(GS2C_Get_Email_Attachment_Res4, protoReader);
			GS2C_Get_Email_Attachment_Res = GS2C_Get_Email_Attachment_Res4;
		}
		return GS2C_Get_Email_Attachment_Res;
	}

	/// <summary>
	/// errorCode is always written, but spendNum is written only when it is non-zero. When field 2
	/// is absent, ReadGS2C_Get_GirlDating_Spend_Res leaves spendNum as the instance already had it.
	/// </summary>
	private static void WriteGS2C_Get_GirlDating_Spend_Res(rennotia.GS2C_Get_GirlDating_Spend_Res GS2C_Get_GirlDating_Spend_Res, ProtoWriter protoWriter)
	{
		if (GS2C_Get_GirlDating_Spend_Res.GetType() != typeof(rennotia.GS2C_Get_GirlDating_Spend_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_GirlDating_Spend_Res), GS2C_Get_GirlDating_Spend_Res.GetType());
		}
		int errorCode = GS2C_Get_GirlDating_Spend_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(errorCode, protoWriter);
		int spendNum = GS2C_Get_GirlDating_Spend_Res.spendNum;
		// With errorCode 0 and spendNum 0, the whole message is the two bytes 0x08 0x00, because
		// the zero spendNum is dropped.
		if (spendNum != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(spendNum, protoWriter);
		}
	}

	/// <summary>
	/// Mirrors the writer, with field 1 as errorCode and field 2 as spendNum. Other numbers are
	/// skipped, and the lazy creation and final null guard follow the same pattern as the other
	/// readers.
	/// </summary>
	private static rennotia.GS2C_Get_GirlDating_Spend_Res ReadGS2C_Get_GirlDating_Spend_Res(rennotia.GS2C_Get_GirlDating_Spend_Res GS2C_Get_GirlDating_Spend_Res, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (GS2C_Get_GirlDating_Spend_Res == null)
					{
						rennotia.GS2C_Get_GirlDating_Spend_Res GS2C_Get_GirlDating_Spend_Res2 = new rennotia.GS2C_Get_GirlDating_Spend_Res();
						ProtoReader.NoteObject(GS2C_Get_GirlDating_Spend_Res2, protoReader);
						GS2C_Get_GirlDating_Spend_Res = GS2C_Get_GirlDating_Spend_Res2;
					}
					protoReader.SkipField();
				}
				else
				{
					if (GS2C_Get_GirlDating_Spend_Res == null)
					{
						rennotia.GS2C_Get_GirlDating_Spend_Res GS2C_Get_GirlDating_Spend_Res3 = new rennotia.GS2C_Get_GirlDating_Spend_Res();
						ProtoReader.NoteObject(GS2C_Get_GirlDating_Spend_Res3, protoReader);
						GS2C_Get_GirlDating_Spend_Res = GS2C_Get_GirlDating_Spend_Res3;
					}
					GS2C_Get_GirlDating_Spend_Res.spendNum = protoReader.ReadInt32();
				}
			}
			else
			{
				if (GS2C_Get_GirlDating_Spend_Res == null)
				{
					rennotia.GS2C_Get_GirlDating_Spend_Res GS2C_Get_GirlDating_Spend_Res4 = new rennotia.GS2C_Get_GirlDating_Spend_Res();
					ProtoReader.NoteObject(GS2C_Get_GirlDating_Spend_Res4, protoReader);
					GS2C_Get_GirlDating_Spend_Res = GS2C_Get_GirlDating_Spend_Res4;
				}
				GS2C_Get_GirlDating_Spend_Res.errorCode = protoReader.ReadInt32();
			}
		}
		if (GS2C_Get_GirlDating_Spend_Res == null)
		{
			rennotia.GS2C_Get_GirlDating_Spend_Res GS2C_Get_GirlDating_Spend_Res5 = new rennotia.GS2C_Get_GirlDating_Spend_Res();
			ProtoReader.NoteObject(GS2C_Get_GirlDating_Spend_Res5, protoReader);
			GS2C_Get_GirlDating_Spend_Res = GS2C_Get_GirlDating_Spend_Res5;
		}
		return GS2C_Get_GirlDating_Spend_Res;
	}

	/// <summary>
	/// Writes one Push element. pushType (field 1) and itemKey (field 2, 64-bit) are always
	/// emitted, and itemParam (field 3) and limitTime (field 4) only when non-zero. An element with
	/// only those two fields set therefore carries two headers.
	/// </summary>
	private static void WritePush(rennotia.GS2C_Get_Push_Res.Push push, ProtoWriter protoWriter)
	{
		if (push.GetType() != typeof(rennotia.GS2C_Get_Push_Res.Push))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Push_Res.Push), push.GetType());
		}
		int pushType = push.pushType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(pushType, protoWriter);
		long itemKey = push.itemKey;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt64(itemKey, protoWriter);
		int itemParam = push.itemParam;
		if (itemParam != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(itemParam, protoWriter);
		}
		long limitTime = push.limitTime;
		if (limitTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt64(limitTime, protoWriter);
		}
	}

	/// <summary>
	/// Reads one Push element, with fields mapped as 1 pushType, 2 itemKey, 3 itemParam and 4
	/// limitTime. The parent calls it inside a sub-item, so ReadFieldHeader returns 0 at the
	/// element's end. Fields absent from the wire are left as the instance had them.
	/// </summary>
	private static rennotia.GS2C_Get_Push_Res.Push ReadPush(rennotia.GS2C_Get_Push_Res.Push push, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (push == null)
							{
								rennotia.GS2C_Get_Push_Res.Push created = new rennotia.GS2C_Get_Push_Res.Push();
								ProtoReader.NoteObject(created, protoReader);
								push = created;
							}
							protoReader.SkipField();
						}
						else
						{
							if (push == null)
							{
								rennotia.GS2C_Get_Push_Res.Push created = new rennotia.GS2C_Get_Push_Res.Push();
								ProtoReader.NoteObject(created, protoReader);
								push = created;
							}
							// limitTime and itemKey are read as 64-bit varints to match WriteInt64
							// in WritePush.
							push.limitTime = protoReader.ReadInt64();
						}
					}
					else
					{
						if (push == null)
						{
							rennotia.GS2C_Get_Push_Res.Push created = new rennotia.GS2C_Get_Push_Res.Push();
							ProtoReader.NoteObject(created, protoReader);
							push = created;
						}
						push.itemParam = protoReader.ReadInt32();
					}
				}
				else
				{
					if (push == null)
					{
						rennotia.GS2C_Get_Push_Res.Push created = new rennotia.GS2C_Get_Push_Res.Push();
						ProtoReader.NoteObject(created, protoReader);
						push = created;
					}
					push.itemKey = protoReader.ReadInt64();
				}
			}
			else
			{
				if (push == null)
				{
					rennotia.GS2C_Get_Push_Res.Push created = new rennotia.GS2C_Get_Push_Res.Push();
					ProtoReader.NoteObject(created, protoReader);
					push = created;
				}
				push.pushType = protoReader.ReadInt32();
			}
		}
		// A Push element with no fields still becomes a new object, so the parent list never
		// receives null from this method.
		if (push == null)
		{
			rennotia.GS2C_Get_Push_Res.Push created = new rennotia.GS2C_Get_Push_Res.Push();
			ProtoReader.NoteObject(created, protoReader);
			push = created;
		}
		return push;
	}

	/// <summary>
	/// Writes errorCode as field 1, then each Push as field 2, then pushType as field 3. Ascending
	/// field order puts the list between the two scalars. Both scalars are written even when zero.
	/// </summary>
	private static void WriteGS2C_Get_Push_Res(rennotia.GS2C_Get_Push_Res GS2C_Get_Push_Res, ProtoWriter protoWriter)
	{
		if (GS2C_Get_Push_Res.GetType() != typeof(rennotia.GS2C_Get_Push_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Push_Res), GS2C_Get_Push_Res.GetType());
		}
		int errorCode = GS2C_Get_Push_Res.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(errorCode, protoWriter);
		List<rennotia.GS2C_Get_Push_Res.Push> pushs = GS2C_Get_Push_Res.pushs;
		if (pushs != null)
		{
			List<rennotia.GS2C_Get_Push_Res.Push> list = pushs;
			using (List<rennotia.GS2C_Get_Push_Res.Push>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.GS2C_Get_Push_Res.Push push = enumerator.Current;
					// The tag byte for each element is (2<<3)|2 = 0x12, and the bytes written by
					// WritePush sit between StartSubItem and EndSubItem.
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(push, protoWriter);
					WritePush(push, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
		int pushType = GS2C_Get_Push_Res.pushType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(pushType, protoWriter);
	}

	/// <summary>
	/// Reads the push response, with fields mapped as 1 errorCode, 2 repeated Push and 3 pushType.
	/// Because pushType comes after the list on the wire, the loop may handle several list runs and
	/// scalars in any order before ReadFieldHeader returns 0.
	/// </summary>
	private static rennotia.GS2C_Get_Push_Res ReadGS2C_Get_Push_Res(rennotia.GS2C_Get_Push_Res GS2C_Get_Push_Res, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (GS2C_Get_Push_Res == null)
						{
							rennotia.GS2C_Get_Push_Res GS2C_Get_Push_Res2 = new rennotia.GS2C_Get_Push_Res();
							ProtoReader.NoteObject(GS2C_Get_Push_Res2, protoReader);
							GS2C_Get_Push_Res = GS2C_Get_Push_Res2;
						}
						protoReader.SkipField();
					}
					else
					{
						if (GS2C_Get_Push_Res == null)
						{
							rennotia.GS2C_Get_Push_Res GS2C_Get_Push_Res3 = new rennotia.GS2C_Get_Push_Res();
							ProtoReader.NoteObject(GS2C_Get_Push_Res3, protoReader);
							GS2C_Get_Push_Res = GS2C_Get_Push_Res3;
						}
						GS2C_Get_Push_Res.pushType = protoReader.ReadInt32();
					}
				}
				else
				{
					if (GS2C_Get_Push_Res == null)
					{
						rennotia.GS2C_Get_Push_Res GS2C_Get_Push_Res4 = new rennotia.GS2C_Get_Push_Res();
						ProtoReader.NoteObject(GS2C_Get_Push_Res4, protoReader);
						GS2C_Get_Push_Res = GS2C_Get_Push_Res4;
					}
					// Appends to an existing pushs list when there is one, the same way the
					// company staff reader handles its list.
					List<rennotia.GS2C_Get_Push_Res.Push> list = GS2C_Get_Push_Res.pushs;
					if (list == null)
					{
						list = new List<rennotia.GS2C_Get_Push_Res.Push>();
					}
					// TryReadFieldHeader(2) keeps the do loop reading while the next header is
					// also field 2. A field-3 header ends the loop and goes back to the outer
					// dispatch.
					int fieldNumber = protoReader.FieldNumber;
					do
					{
						List<rennotia.GS2C_Get_Push_Res.Push> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(protoReader);
						// Each element is read into a new Push, bounded by its own sub-item
						// length.
						rennotia.GS2C_Get_Push_Res.Push push = ReadPush(null, protoReader);
						ProtoReader.EndSubItem(token, protoReader);
						list2.Add(push);
					}
					while (protoReader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (GS2C_Get_Push_Res == null)
				{
					rennotia.GS2C_Get_Push_Res GS2C_Get_Push_Res5 = new rennotia.GS2C_Get_Push_Res();
					ProtoReader.NoteObject(GS2C_Get_Push_Res5, protoReader);
					GS2C_Get_Push_Res = GS2C_Get_Push_Res5;
				}
				GS2C_Get_Push_Res.errorCode = protoReader.ReadInt32();
			}
		}
		if (GS2C_Get_Push_Res == null)
		{
			rennotia.GS2C_Get_Push_Res GS2C_Get_Push_Res6 = new rennotia.GS2C_Get_Push_Res();
			ProtoReader.NoteObject(GS2C_Get_Push_Res6, protoReader);
			GS2C_Get_Push_Res = GS2C_Get_Push_Res6;
		}
		return GS2C_Get_Push_Res;
	}

	/// <summary>
	/// Writes one RedeemInfo element. Strings are emitted only when non-null and non-empty, and
	/// numbers only when non-zero, so a reader sees absent fields as unchanged. Fields go out as 1
	/// batchId, 2 batchDesc, 3 codeCount, 4 startTime, 5 endTime, 6 canUseCount, 7
	/// howManyPeopleCanUse, 8 repeated PackInfo, 9 packName and 10 packIcon.
	/// </summary>
	private static void WriteRedeemInfo(rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo, ProtoWriter protoWriter)
	{
		if (redeemInfo.GetType() != typeof(rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo), redeemInfo.GetType());
		}
		string batchId = redeemInfo.batchId;
		if (batchId != null && batchId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			ProtoWriter.WriteString(batchId, protoWriter);
		}
		string batchDesc = redeemInfo.batchDesc;
		if (batchDesc != null && batchDesc != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
			ProtoWriter.WriteString(batchDesc, protoWriter);
		}
		int codeCount = redeemInfo.codeCount;
		if (codeCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(codeCount, protoWriter);
		}
		long startTime = redeemInfo.startTime;
		// startTime and endTime are 64-bit. A zero value omits fields 4 and 5 entirely.
		if (startTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt64(startTime, protoWriter);
		}
		long endTime = redeemInfo.endTime;
		if (endTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt64(endTime, protoWriter);
		}
		int canUseCount = redeemInfo.canUseCount;
		if (canUseCount != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(canUseCount, protoWriter);
		}
		int howManyPeopleCanUse = redeemInfo.howManyPeopleCanUse;
		if (howManyPeopleCanUse != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(howManyPeopleCanUse, protoWriter);
		}
		List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo> packInfo = redeemInfo.packInfo;
		if (packInfo != null)
		{
			List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo> list = packInfo;
			using (List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.GS2C_Get_RedeemLst_Res.PackInfo packInfo2 = enumerator.Current;
					// Each PackInfo gets tag byte (8<<3)|2 = 0x42 and its own length prefix from
					// the sub-item token.
					ProtoWriter.WriteFieldHeader(8, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(packInfo2, protoWriter);
					WritePackInfo(packInfo2, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
			}
		}
		// packName and packIcon come after the list because fields are written in ascending
		// number.
		string packName = redeemInfo.packName;
		if (packName != null && packName != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, protoWriter);
			ProtoWriter.WriteString(packName, protoWriter);
		}
		string packIcon = redeemInfo.packIcon;
		if (packIcon != null && packIcon != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, protoWriter);
			ProtoWriter.WriteString(packIcon, protoWriter);
		}
	}

	/// <summary>
	/// Reads one RedeemInfo element. The chain of inequality tests picks one of fields 1 to 10 and
	/// sends every other number to SkipField. A null from ReadString leaves the earlier string
	/// value in place.
	/// </summary>
	private static rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo ReadRedeemInfo(rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo, ProtoReader protoReader)
	{
		int num;
		while ((num = protoReader.ReadFieldHeader()) > 0)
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
													if (redeemInfo == null)
													{
														rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo2 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
														ProtoReader.NoteObject(redeemInfo2, protoReader);
														redeemInfo = redeemInfo2;
													}
													protoReader.SkipField();
												}
												else
												{
													if (redeemInfo == null)
													{
														rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo3 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
														ProtoReader.NoteObject(redeemInfo3, protoReader);
														redeemInfo = redeemInfo3;
													}
													string text = protoReader.ReadString();
													if (text != null)
													{
														redeemInfo.packIcon = text;
													}
												}
											}
											else
											{
												if (redeemInfo == null)
												{
													rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo4 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
													ProtoReader.NoteObject(redeemInfo4, protoReader);
													redeemInfo = redeemInfo4;
												}
												string packName = protoReader.ReadString();
												if (packName != null)
												{
													redeemInfo.packName = packName;
												}
											}
										}
										else
										{
											if (redeemInfo == null)
											{
												rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo5 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
												ProtoReader.NoteObject(redeemInfo5, protoReader);
												redeemInfo = redeemInfo5;
											}
											// Repeated PackInfo entries are appended to any list
											// the instance already holds.
											List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo> list = redeemInfo.packInfo;
											if (list == null)
											{
												list = new List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo>();
											}
											// Consecutive field-8 headers are read in one do loop.
											// If a field-8 run is broken by another field, this
											// branch runs again for the next run.
											int fieldNumber = protoReader.FieldNumber;
											do
											{
												List<rennotia.GS2C_Get_RedeemLst_Res.PackInfo> list2 = list;
												SubItemToken token = ProtoReader.StartSubItem(protoReader);
												// Each entry is read into a new object, bounded by
												// its sub-item length, by ReadPackInfo.
												rennotia.GS2C_Get_RedeemLst_Res.PackInfo packInfo = ReadPackInfo(null, protoReader);
												ProtoReader.EndSubItem(token, protoReader);
												list2.Add(packInfo);
											}
											while (protoReader.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										if (redeemInfo == null)
										{
											rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo6 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
											ProtoReader.NoteObject(redeemInfo6, protoReader);
											redeemInfo = redeemInfo6;
										}
										redeemInfo.howManyPeopleCanUse = protoReader.ReadInt32();
									}
								}
								else
								{
									if (redeemInfo == null)
									{
										rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo7 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
										ProtoReader.NoteObject(redeemInfo7, protoReader);
										redeemInfo = redeemInfo7;
									}
									redeemInfo.canUseCount = protoReader.ReadInt32();
								}
							}
							else
							{
								if (redeemInfo == null)
								{
									rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo8 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
									ProtoReader.NoteObject(redeemInfo8, protoReader);
									redeemInfo = redeemInfo8;
								}
								// endTime (field 5) and startTime (field 4) are read as 64-bit
								// varints to match WriteRedeemInfo.
								redeemInfo.endTime = protoReader.ReadInt64();
							}
						}
						else
						{
							if (redeemInfo == null)
							{
								rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo9 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
								ProtoReader.NoteObject(redeemInfo9, protoReader);
								redeemInfo = redeemInfo9;
							}
							redeemInfo.startTime = protoReader.ReadInt64();
						}
					}
					else
					{
						if (redeemInfo == null)
						{
							rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo10 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
							ProtoReader.NoteObject(redeemInfo10, protoReader);
							redeemInfo = redeemInfo10;
						}
						redeemInfo.codeCount = protoReader.ReadInt32();
					}
				}
				else
				{
					if (redeemInfo == null)
					{
						rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo11 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
						ProtoReader.NoteObject(redeemInfo11, protoReader);
						redeemInfo = redeemInfo11;
					}
					string batchDesc = protoReader.ReadString();
					if (batchDesc != null)
					{
						redeemInfo.batchDesc = batchDesc;
					}
				}
			}
			else
			{
				if (redeemInfo == null)
				{
					rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo12 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
					ProtoReader.NoteObject(redeemInfo12, protoReader);
					redeemInfo = redeemInfo12;
				}
				string batchId = protoReader.ReadString();
				if (batchId != null)
				{
					redeemInfo.batchId = batchId;
				}
			}
		}
		// An element with no fields still returns a new, recorded RedeemInfo.
		if (redeemInfo == null)
		{
			rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo redeemInfo13 = new rennotia.GS2C_Get_RedeemLst_Res.RedeemInfo();
			ProtoReader.NoteObject(redeemInfo13, protoReader);
			redeemInfo = redeemInfo13;
		}
		return redeemInfo;
	}

	/// <summary>
	/// Writes type (field 1), itemId (field 2) and num (field 3), each only when non-zero. A
	/// PackInfo that is all zeros gives an empty sub-item. WriteRedeemInfo still writes that
	/// element's header 0x42 and length 0, so the element count is kept on the wire.
	/// </summary>
	private static void WritePackInfo(rennotia.GS2C_Get_RedeemLst_Res.PackInfo packInfo, ProtoWriter protoWriter)
	{
		if (packInfo.GetType() != typeof(rennotia.GS2C_Get_RedeemLst_Res.PackInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_RedeemLst_Res.PackInfo), packInfo.GetType());
		}
		int type = packInfo.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(type, protoWriter);
		}
		int itemId = packInfo.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(itemId, protoWriter);
		}
		int num = packInfo.num;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			// num is a 32-bit varint with field header 0x18, which is (3<<3)|0.
			ProtoWriter.WriteInt32(num, protoWriter);
		}
	}
}
