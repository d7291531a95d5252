/*
 * Serializes login, player-name check, code activation and redemption, player creation, elite-copy
 * refresh and enter-game messages for protobuf-net, as part of a TypeModel subclass. Each Write
 * method first rejects subclasses of its message type, then writes each field in field-number
 * order as a field header followed by its value. Each Read method loops over field headers, stores
 * each known field number into the matching member and skips unknown ones. If the caller passes
 * null, the Read method creates the target when the first field arrives and registers it with
 * NoteObject. Nested messages are wrapped in StartSubItem/EndSubItem around the child's own Read
 * or Write call, so Code_Redeem_Res uses the Reward_Item pair and Create_Player_Res uses the
 * Player_Role pair.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
public sealed partial class MySerialize5 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills a Login_Req from the reader, or builds a new one if obj is null. Field 1 is the
	/// account-type enum, 2 is serverId as a varint, and 3 to 7 are the strings mac, imei, account,
	/// password and deviceModel. The nested if/else ladder is a plain dispatch on the field number,
	/// and every branch reads exactly one field's payload.
	/// </summary>
	private static rennotia.Login_Req ReadLogin_Req(rennotia.Login_Req obj, global::ProtoBuf.ProtoReader reader)
	{
		// This local outlives each field 1, so if field 1 appears twice the later value wins. It
		// starts at Device_Uniquely_ID, the same member that wire value 0 maps to.
		rennotia.Login_Req.AccountType accountType = rennotia.Login_Req.AccountType.Device_Uniquely_ID;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop. Each pass must consume exactly one field's payload, or the next
		// header read would start in the middle of data.
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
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
										// An unknown field number still forces the object to
										// exist, so a message that holds only unknown fields
										// returns an instance. SkipField then discards the payload
										// according to its wire type, which keeps the stream
										// aligned for the next header.
										if (obj == null)
										{
											// The new instance is passed to NoteObject before any
											// member is set, so the reader learns of the object it
											// is about to return while that object is still empty.
											rennotia.Login_Req created = new rennotia.Login_Req();
											global::ProtoBuf.ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										reader.SkipField();
									}
									else
									{
										if (obj == null)
										{
											rennotia.Login_Req created = new rennotia.Login_Req();
											global::ProtoBuf.ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										rennotia.Login_Req target = obj;
										// A null from ReadString leaves deviceModel unchanged.
										// When field 7 appears twice, the last non-null value
										// stays in place, and the same rule holds for the other
										// string fields in this method.
										string value = reader.ReadString();
										if (value != null)
										{
											target.deviceModel = value;
										}
									}
								}
								else
								{
									if (obj == null)
									{
										rennotia.Login_Req created = new rennotia.Login_Req();
										global::ProtoBuf.ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									rennotia.Login_Req target = obj;
									string value = reader.ReadString();
									if (value != null)
									{
										target.password = value;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									rennotia.Login_Req created = new rennotia.Login_Req();
									global::ProtoBuf.ProtoReader.NoteObject(created, reader);
									obj = created;
								}
								rennotia.Login_Req target = obj;
								string value = reader.ReadString();
								if (value != null)
								{
									target.account = value;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.Login_Req created = new rennotia.Login_Req();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							rennotia.Login_Req target = obj;
							string value = reader.ReadString();
							if (value != null)
							{
								target.imei = value;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.Login_Req created = new rennotia.Login_Req();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						rennotia.Login_Req target = obj;
						string value = reader.ReadString();
						if (value != null)
						{
							target.mac = value;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.Login_Req created = new rennotia.Login_Req();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// serverId is overwritten on each occurrence of field 2. For example, headers
					// 2 (value 5) and then 2 (value 9) leave serverId at 9.
					obj.serverId = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					rennotia.Login_Req created = new rennotia.Login_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				rennotia.Login_Req target = obj;
				// The enum arrives as a plain varint Int32 and is mapped member by member, not
				// cast, so wire numbers and enum members are tied only by the ladder below.
				int enumValue = reader.ReadInt32();
				// Wire values 0 to 4 map in order to Device_Uniquely_ID, OWN_ACCOUNT, DORDANO_ACCOUNT,
				// WEIBO_ACCOUNT and FACEBOOK_ACCOUNT. Any other number throws through ThrowEnumException,
				// so the whole message fails on an out-of-range account type.
				if (enumValue != 0)
				{
					if (enumValue != 1)
					{
						if (enumValue != 2)
						{
							if (enumValue != 3)
							{
								if (enumValue != 4)
								{
									reader.ThrowEnumException(typeof(rennotia.Login_Req.AccountType), enumValue);
								}
								else
								{
									accountType = rennotia.Login_Req.AccountType.FACEBOOK_ACCOUNT;
								}
							}
							else
							{
								accountType = rennotia.Login_Req.AccountType.WEIBO_ACCOUNT;
							}
						}
						else
						{
							accountType = rennotia.Login_Req.AccountType.DORDANO_ACCOUNT;
						}
					}
					else
					{
						accountType = rennotia.Login_Req.AccountType.OWN_ACCOUNT;
					}
				}
				else
				{
					accountType = rennotia.Login_Req.AccountType.Device_Uniquely_ID;
				}
				// The member is set only after a number has been mapped. When ThrowEnumException
				// fires, target.accountType keeps whatever value it had before that field.
				target.accountType = accountType;
			}
		}
		// When the very first header already ends the message, this block still produces a fresh,
		// noted instance. So when the caller passed null, the result is never null.
		if (obj == null)
		{
			rennotia.Login_Req created = new rennotia.Login_Req();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes Check_Player_Name_Req. The exact-type check throws for any subclass, because this
	/// writer only knows the base layout. admiralName goes out as field 1, length-delimited, and is
	/// left out when null, so on the wire a null name looks the same as an absent field. An empty
	/// string is still written as a header plus length 0.
	/// </summary>
	private static void WriteCheck_Player_Name_Req(rennotia.Check_Player_Name_Req obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Check_Player_Name_Req))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Check_Player_Name_Req), obj.GetType());
		}
		string admiralName = obj.admiralName;
		if (admiralName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(admiralName, writer);
		}
	}

	/// <summary>
	/// Reads Check_Player_Name_Req: field 1 becomes admiralName and every other number is skipped.
	/// For example, the bytes 0x0A, 0x03 and then three bytes hold field 1, wire type 2 and length
	/// 3, giving a three-character name. Here 0x0A is (1 &lt;&lt; 3) | 2.
	/// </summary>
	private static rennotia.Check_Player_Name_Req ReadCheck_Player_Name_Req(rennotia.Check_Player_Name_Req obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (obj == null)
				{
					rennotia.Check_Player_Name_Req created = new rennotia.Check_Player_Name_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					rennotia.Check_Player_Name_Req created = new rennotia.Check_Player_Name_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				rennotia.Check_Player_Name_Req target = obj;
				string value = reader.ReadString();
				if (value != null)
				{
					target.admiralName = value;
				}
			}
		}
		if (obj == null)
		{
			rennotia.Check_Player_Name_Req created = new rennotia.Check_Player_Name_Req();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1 varint on every call, with no zero check. A zero code therefore
	/// still costs two bytes: header 0x08, then 0x00.
	/// </summary>
	private static void WriteCheck_Player_Name_Res(rennotia.Check_Player_Name_Res obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Check_Player_Name_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Check_Player_Name_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Reads Check_Player_Name_Res. When field 1 is absent, errorCode keeps whatever value the
	/// instance already held, and a repeated field 1 leaves the last value.
	/// </summary>
	private static rennotia.Check_Player_Name_Res ReadCheck_Player_Name_Res(rennotia.Check_Player_Name_Res obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (obj == null)
				{
					rennotia.Check_Player_Name_Res created = new rennotia.Check_Player_Name_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					rennotia.Check_Player_Name_Res created = new rennotia.Check_Player_Name_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			rennotia.Check_Player_Name_Res created = new rennotia.Check_Player_Name_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Has the same shape as WriteCheck_Player_Name_Req, but the string member is code. A null code
	/// writes nothing, so the message body is empty.
	/// </summary>
	private static void WriteCode_Active_Req(rennotia.Code_Active_Req obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Code_Active_Req))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Active_Req), obj.GetType());
		}
		string code = obj.code;
		if (code != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(code, writer);
		}
	}

	/// <summary>
	/// Reads Code_Active_Req: field 1 becomes code through the same null-guarded string store, and
	/// other numbers are skipped.
	/// </summary>
	private static rennotia.Code_Active_Req ReadCode_Active_Req(rennotia.Code_Active_Req obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (obj == null)
				{
					rennotia.Code_Active_Req created = new rennotia.Code_Active_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					rennotia.Code_Active_Req created = new rennotia.Code_Active_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				rennotia.Code_Active_Req target = obj;
				string value = reader.ReadString();
				if (value != null)
				{
					target.code = value;
				}
			}
		}
		if (obj == null)
		{
			rennotia.Code_Active_Req created = new rennotia.Code_Active_Req();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// errorCode is written as field 1 on every call, including zero. Readers of this message
	/// always see the field present.
	/// </summary>
	private static void WriteCode_Active_Res(rennotia.Code_Active_Res obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Code_Active_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Active_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Reads Code_Active_Res. Only field 1 is stored, and any other field number is skipped so its
	/// bytes do not disturb later headers.
	/// </summary>
	private static rennotia.Code_Active_Res ReadCode_Active_Res(rennotia.Code_Active_Res obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (obj == null)
				{
					rennotia.Code_Active_Res created = new rennotia.Code_Active_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					rennotia.Code_Active_Res created = new rennotia.Code_Active_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			rennotia.Code_Active_Res created = new rennotia.Code_Active_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes Code_Redeem_Req with the same layout as Code_Active_Req: an optional string code as
	/// field 1.
	/// </summary>
	private static void WriteCode_Redeem_Req(rennotia.Code_Redeem_Req obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Code_Redeem_Req))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Redeem_Req), obj.GetType());
		}
		string code = obj.code;
		if (code != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(code, writer);
		}
	}

	/// <summary>
	/// Reads Code_Redeem_Req. As in the other string readers, a null from ReadString does not clear
	/// a code that is already set.
	/// </summary>
	private static rennotia.Code_Redeem_Req ReadCode_Redeem_Req(rennotia.Code_Redeem_Req obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (obj == null)
				{
					rennotia.Code_Redeem_Req created = new rennotia.Code_Redeem_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					rennotia.Code_Redeem_Req created = new rennotia.Code_Redeem_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				rennotia.Code_Redeem_Req target = obj;
				string value = reader.ReadString();
				if (value != null)
				{
					target.code = value;
				}
			}
		}
		if (obj == null)
		{
			rennotia.Code_Redeem_Req created = new rennotia.Code_Redeem_Req();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Unlike the other writers here, this one leaves out each int when it is zero. With rewardType
	/// 2, rewardNum 0 and itemId 5, only fields 1 and 3 are written. An all-zero item writes no
	/// fields, so the sub-item opened by the caller has length 0.
	/// </summary>
	private static void WriteReward_Item(rennotia.Code_Redeem_Res.Reward_Item obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Code_Redeem_Res.Reward_Item))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Redeem_Res.Reward_Item), obj.GetType());
		}
		int rewardType = obj.rewardType;
		if (rewardType != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(rewardType, writer);
		}
		int rewardNum = obj.rewardNum;
		if (rewardNum != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(rewardNum, writer);
		}
		int itemId = obj.itemId;
		if (itemId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
		}
	}

	/// <summary>
	/// Reads one Reward_Item: field 1 is rewardType, 2 is rewardNum and 3 is itemId, each a varint
	/// Int32. A field the writer left out because it was zero is simply never set here.
	/// </summary>
	private static rennotia.Code_Redeem_Res.Reward_Item ReadReward_Item(rennotia.Code_Redeem_Res.Reward_Item obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (obj == null)
						{
							rennotia.Code_Redeem_Res.Reward_Item created = new rennotia.Code_Redeem_Res.Reward_Item();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.SkipField();
					}
					else
					{
						if (obj == null)
						{
							rennotia.Code_Redeem_Res.Reward_Item created = new rennotia.Code_Redeem_Res.Reward_Item();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.itemId = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.Code_Redeem_Res.Reward_Item created = new rennotia.Code_Redeem_Res.Reward_Item();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.rewardNum = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					rennotia.Code_Redeem_Res.Reward_Item created = new rennotia.Code_Redeem_Res.Reward_Item();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.rewardType = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			rennotia.Code_Redeem_Res.Reward_Item created = new rennotia.Code_Redeem_Res.Reward_Item();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// errorCode is always written first as field 1. Then each list entry is written as its own
	/// field 2 record, repeated and not packed. A null list writes no field 2 at all.
	/// </summary>
	private static void WriteCode_Redeem_Res(rennotia.Code_Redeem_Res obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Code_Redeem_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Redeem_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		List<rennotia.Code_Redeem_Res.Reward_Item> rewardItems = obj.rewardItems;
		if (rewardItems != null)
		{
			List<rennotia.Code_Redeem_Res.Reward_Item> list = rewardItems;
			using (List<rennotia.Code_Redeem_Res.Reward_Item>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					rennotia.Code_Redeem_Res.Reward_Item rewardItem = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// StartSubItem returns a token that must be passed to the matching EndSubItem
					// after the child's fields. The pair lets the writer put the length prefix in
					// front of this item's bytes.
					SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(rewardItem, writer);
					WriteReward_Item(rewardItem, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads Code_Redeem_Res: field 1 is errorCode and field 2 is a run of Reward_Item
	/// sub-messages. Other numbers are skipped.
	/// </summary>
	private static rennotia.Code_Redeem_Res ReadCode_Redeem_Res(rennotia.Code_Redeem_Res obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (obj == null)
					{
						rennotia.Code_Redeem_Res created = new rennotia.Code_Redeem_Res();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						rennotia.Code_Redeem_Res created = new rennotia.Code_Redeem_Res();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// When obj already has a list, each decoded item is appended after the
					// existing entries rather than replacing them.
					List<rennotia.Code_Redeem_Res.Reward_Item> rewardItems = obj.rewardItems;
					if (rewardItems == null)
					{
						rewardItems = new List<rennotia.Code_Redeem_Res.Reward_Item>();
					}
					// The current field number is kept so the do/while can consume consecutive
					// field-2 records in one pass. TryReadFieldHeader moves ahead only when the
					// next header has this same number. For example, headers 2, 2, 1 add two items
					// here, and the outer loop then handles errorCode.
					int repeatedFieldNumber = reader.FieldNumber;
					do
					{
						List<rennotia.Code_Redeem_Res.Reward_Item> items = rewardItems;
						// Each element is read inside its own StartSubItem/EndSubItem pair. That
						// pair bounds the child's read to the element's length prefix, so
						// ReadReward_Item's loop stops at the element's end.
						SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes ReadReward_Item build a new instance for every
						// element. No two list entries share an object.
						rennotia.Code_Redeem_Res.Reward_Item rewardItem = ReadReward_Item(null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
						items.Add(rewardItem);
					}
					while (reader.TryReadFieldHeader(repeatedFieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					rennotia.Code_Redeem_Res created = new rennotia.Code_Redeem_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			rennotia.Code_Redeem_Res created = new rennotia.Code_Redeem_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes Create_Player_Req with seven fields in order. admiralName (1) and admiralAvatar (3)
	/// are left out when null. countryId, generalSex, warshipID, deviceModel and serverId (2, 4 to
	/// 7) are always written as varints, even when zero. Here deviceModel is an int, unlike the
	/// string of the same name in Login_Req.
	/// </summary>
	private static void WriteCreate_Player_Req(rennotia.Create_Player_Req obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Create_Player_Req))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Create_Player_Req), obj.GetType());
		}
		string admiralName = obj.admiralName;
		if (admiralName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(admiralName, writer);
		}
		int countryId = obj.countryId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(countryId, writer);
		string admiralAvatar = obj.admiralAvatar;
		if (admiralAvatar != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(admiralAvatar, writer);
		}
		int generalSex = obj.generalSex;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(generalSex, writer);
		int warshipID = obj.warshipID;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(warshipID, writer);
		int deviceModel = obj.deviceModel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(deviceModel, writer);
		int serverId = obj.serverId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(serverId, writer);
	}

	/// <summary>
	/// Reads Create_Player_Req with the writer's numbering. Fields 1 and 3 are strings stored only
	/// when non-null, fields 2 and 4 to 7 are varint Int32s, and unknown numbers are skipped.
	/// </summary>
	private static rennotia.Create_Player_Req ReadCreate_Player_Req(rennotia.Create_Player_Req obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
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
										if (obj == null)
										{
											rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
											global::ProtoBuf.ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										reader.SkipField();
									}
									else
									{
										if (obj == null)
										{
											rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
											global::ProtoBuf.ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										obj.serverId = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
										global::ProtoBuf.ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									obj.deviceModel = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
									global::ProtoBuf.ProtoReader.NoteObject(created, reader);
									obj = created;
								}
								obj.warshipID = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
								global::ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							obj.generalSex = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
							global::ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						rennotia.Create_Player_Req target = obj;
						string value = reader.ReadString();
						if (value != null)
						{
							target.admiralAvatar = value;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.countryId = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				rennotia.Create_Player_Req target = obj;
				string value = reader.ReadString();
				if (value != null)
				{
					target.admiralName = value;
				}
			}
		}
		if (obj == null)
		{
			rennotia.Create_Player_Req created = new rennotia.Create_Player_Req();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// errorCode is always written as field 2's predecessor, field 1. A non-null playerRole follows
	/// as field 2, length-delimited, with its body produced by WritePlayer_Role inside a sub-item.
	/// </summary>
	private static void WriteCreate_Player_Res(rennotia.Create_Player_Res obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Create_Player_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Create_Player_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
		rennotia.Player_Role playerRole = obj.playerRole;
		if (playerRole != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(playerRole, writer);
			WritePlayer_Role(playerRole, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
		}
	}

	/// <summary>
	/// Reads Create_Player_Res: field 1 is errorCode, field 2 is a Player_Role sub-message, and
	/// others are skipped.
	/// </summary>
	private static rennotia.Create_Player_Res ReadCreate_Player_Res(rennotia.Create_Player_Res obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (field != 2)
				{
					if (obj == null)
					{
						rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					rennotia.Create_Player_Res target = obj;
					// The role already on obj is handed to ReadPlayer_Role as its target. The
					// sub-item bounds that call to field 2's length, so the child's loop ends at
					// the nested message's end, not at the outer one.
					rennotia.Player_Role existingRole = obj.playerRole;
					SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					rennotia.Player_Role readRole = ReadPlayer_Role(existingRole, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					// playerRole is replaced only by a non-null result, so a null from
					// ReadPlayer_Role leaves the current role in place.
					if (readRole != null)
					{
						target.playerRole = readRole;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			rennotia.Create_Player_Res created = new rennotia.Create_Player_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes Elite_Copy_Refresh_Req as a single field: seaId as field 1 varint, written even when
	/// zero.
	/// </summary>
	private static void WriteElite_Copy_Refresh_Req(rennotia.Elite_Copy_Refresh_Req obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Elite_Copy_Refresh_Req))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Copy_Refresh_Req), obj.GetType());
		}
		int seaId = obj.seaId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(seaId, writer);
	}

	/// <summary>
	/// Reads Elite_Copy_Refresh_Req. seaId comes from field 1, and the last occurrence wins if it
	/// repeats.
	/// </summary>
	private static rennotia.Elite_Copy_Refresh_Req ReadElite_Copy_Refresh_Req(rennotia.Elite_Copy_Refresh_Req obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (obj == null)
				{
					rennotia.Elite_Copy_Refresh_Req created = new rennotia.Elite_Copy_Refresh_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					rennotia.Elite_Copy_Refresh_Req created = new rennotia.Elite_Copy_Refresh_Req();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.seaId = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			rennotia.Elite_Copy_Refresh_Req created = new rennotia.Elite_Copy_Refresh_Req();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1 on every call, like the other response writers here.
	/// </summary>
	private static void WriteElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Elite_Copy_Refresh_Res))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Copy_Refresh_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
	}

	/// <summary>
	/// Reads Elite_Copy_Refresh_Res. Only field 1 is stored, and every other number goes through
	/// SkipField.
	/// </summary>
	private static rennotia.Elite_Copy_Refresh_Res ReadElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res obj, global::ProtoBuf.ProtoReader reader)
	{
		for (;;)
		{
			int field = reader.ReadFieldHeader();
			if (field <= 0)
			{
				break;
			}
			if (field != 1)
			{
				if (obj == null)
				{
					rennotia.Elite_Copy_Refresh_Res created = new rennotia.Elite_Copy_Refresh_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					rennotia.Elite_Copy_Refresh_Res created = new rennotia.Elite_Copy_Refresh_Res();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			rennotia.Elite_Copy_Refresh_Res created = new rennotia.Elite_Copy_Refresh_Res();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes Enter_Game_Req with all four fields always present. roleId is a 64-bit varint (field
	/// 1), so large ids take up to ten bytes. deviceModel (2) and serverId (3) are Int32 varints.
	/// isGM (4) is written as a boolean varint, 0 or 1, even when false.
	/// </summary>
	private static void WriteEnter_Game_Req(rennotia.Enter_Game_Req obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(rennotia.Enter_Game_Req))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Req), obj.GetType());
		}
		long roleId = obj.roleId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(roleId, writer);
		int deviceModel = obj.deviceModel;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(deviceModel, writer);
		int serverId = obj.serverId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(serverId, writer);
		bool isGM = obj.isGM;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isGM, writer);
	}
}
