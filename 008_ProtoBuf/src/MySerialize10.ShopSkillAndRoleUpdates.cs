/*
 * Converts shop, skill, statistics, buddy, treasure-island, role-update and VIP response messages
 * to and from the protobuf wire format through paired static Write and Read methods. Each Write
 * method first rejects any instance whose runtime type is not exactly the declared one, then emits
 * fields in ascending field number, each as a header followed by its value, with nested messages
 * and list entries framed by StartSubItem and EndSubItem. Each Read method loops over field
 * headers until ReadFieldHeader returns zero, dispatches on the field number, skips numbers it
 * does not know, and creates the message lazily so that it never returns null. Outer messages call
 * the writer or reader of their element type once per list entry while the shared writer or reader
 * sits inside that entry's frame. No state is kept between calls; everything travels through the
 * message and the writer or reader passed in.
 */
using System.Collections.Generic;

/// <summary>
/// The writers and readers of MySerialize10 that its Serialize and Deserialize switches call and
/// that no other slice holds, written from the ProtoMember attributes of the 001 classes.
/// </summary>
public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Rebuilds a shop goods response from the reader, filling the passed message or a new one
		/// when it is null. The reader must be positioned at the start of this message's fields,
		/// and the method stops at the first header it cannot read, which is the end of the stream
		/// or of the enclosing sub-item frame. Fields may arrive in any order, and a number that
		/// appears twice overwrites the scalar it sets.
		/// </summary>
		private static rennotia.GS2C_Shop_Get_Goods_Res ReadGS2C_Shop_Get_Goods_Res(rennotia.GS2C_Shop_Get_Goods_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			// ReadFieldHeader returns zero when no further field belongs to this message, so a
			// zero-length payload skips the loop entirely and falls through to the creation after
			// it.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					// The instance is created on the first field rather than before the loop, and
					// NoteObject registers it with the reader straight after construction. The
					// same guard is repeated in every branch because any field number may be the
					// first one seen.
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// A varint read into a 32-bit integer; a value written by the matching
					// writer's WriteInt32 comes back unchanged, negative numbers included.
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// Repeated field 2 appends to the list the message already holds rather than
					// replacing it, so entries read earlier in the same stream are kept.
					global::System.Collections.Generic.List<rennotia.Shop_Goods> goods = message.goods;
					if (goods == null) {
						goods = new global::System.Collections.Generic.List<rennotia.Shop_Goods>();
					}
					// The field number is captured once so the do-while below can keep consuming
					// entries only while the next header repeats that same number.
					int field = reader.FieldNumber;
					// Each entry of a repeated message field carries its own header. For a stream
					// of fields 1, 2, 2, 3 the body runs twice: after the second entry
					// TryReadFieldHeader sees field 3, returns false, and leaves that header for
					// the outer ReadFieldHeader. An entry that appears later, after another field,
					// re-enters this branch and appends again.
					do {
						// StartSubItem reads the entry's length prefix and limits the reader to
						// that many bytes, so the element reader stops at the entry's end instead
						// of running into the next field.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Null is passed so the element reader builds a fresh Shop_Goods for each
						// entry; passing an existing object would merge the fields into it.
						rennotia.Shop_Goods item = ReadShop_Goods((rennotia.Shop_Goods)null , reader);
						// EndSubItem must receive the token from the matching StartSubItem; it
						// restores the outer limit so the next header is read from the enclosing
						// message.
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						goods.Add(item);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.shopId = reader.ReadInt32(); continue;
				} else if (fieldNumber == 4) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.refreshTime = reader.ReadInt64(); continue;
				} else if (fieldNumber == 5) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.refreshMoney = reader.ReadInt32(); continue;
				} else if (fieldNumber == 6) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// A string field is assigned only when ReadString gives a non-null result;
					// otherwise the message keeps whatever shopName it already held.
					string shopName = reader.ReadString();
					if (shopName != null) { message.shopName = shopName; }
					continue;
				}
				// Unrecognised field numbers still trigger creation, so a message made only of
				// unknown fields comes back as an instance rather than null.
				if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				// SkipField uses the wire type from the header just read to step over the value,
				// keeping the reader aligned for the next header.
				reader.SkipField();
			} // while
			// Reached with message still null only when the payload had no fields at all; the
			// caller then gets a new instance with no field set by this method.
			if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res created = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a pushed goods response: errorCode and every goods entry unconditionally,
		/// promotionId and limitTime only when non-zero. The message must not be null, because
		/// GetType is called on it before anything else.
		/// </summary>
		private static void WriteGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res message , ProtoBuf.ProtoWriter writer) {
			// The check compares exact runtime types, so an instance of a subclass is handed to
			// ThrowUnexpectedSubtype instead of being written with this type's layout.
			if (((object)message).GetType() != typeof(rennotia.GS2C_Shop_Push_Goods_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Push_Goods_Res), ((object)message).GetType()); }
			{
				// errorCode has no default check: even zero produces a header and a value, two
				// bytes on the wire (tag byte 8, then 0).
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				// A null list writes nothing for field 2, as does an empty one; the reader cannot
				// tell these two cases apart.
				global::System.Collections.Generic.List<rennotia.Shop_Goods> list = message.goods;
				// Entries are written unpacked, one header per element, in list order, which is
				// the shape the do-while loop in the matching reader expects.
				if (list != null) { foreach (global::rennotia.Shop_Goods item in list)
				{
					// Wire type String marks a length-delimited value; for field 2 this is tag
					// byte 18, followed by the length that StartSubItem and EndSubItem arrange.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					// The header must be written before StartSubItem, which opens the
					// length-prefixed frame that the element writer fills.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					WriteShop_Goods(item , writer);
					// Closing with the same token completes the entry's length prefix; a missing
					// or mismatched EndSubItem leaves the frame open.
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}}
			}
			{
				// Zero is treated as the default and omitted, so a promotionId of 0 costs no
				// bytes; on reading, the field stays as the new instance holds it.
				int promotionId = (global::System.Int32)message.promotionId;
				if (promotionId != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(promotionId, writer);
				}
			}
			{
				// The 64-bit value follows the same rule: written as field 4 with tag byte 32 only
				// when non-zero, otherwise left out of the stream.
				long limitTime = (global::System.Int64)message.limitTime;
				if (limitTime != 0L)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(limitTime, writer);
				}
			}
		}

		/// <summary>
		/// Reads the pushed goods response with the same lazy creation and unknown-field skipping
		/// as the shop goods reader, taking errorCode from field 1, goods entries from field 2,
		/// promotionId from field 3 and limitTime from field 4.
		/// </summary>
		private static rennotia.GS2C_Shop_Push_Goods_Res ReadGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res created = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res created = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					global::System.Collections.Generic.List<rennotia.Shop_Goods> goods = message.goods;
					if (goods == null) {
						goods = new global::System.Collections.Generic.List<rennotia.Shop_Goods>();
					}
					// As in the other list readers, consecutive field-2 headers are drained in one
					// pass; a non-consecutive one re-enters the branch.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Shop_Goods item = ReadShop_Goods((rennotia.Shop_Goods)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						goods.Add(item);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res created = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.promotionId = reader.ReadInt32(); continue;
				} else if (fieldNumber == 4) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res created = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// ReadInt64 matches WriteInt64 in the writer above, so a limitTime such as
					// 1700000000000, too large for 32 bits, survives the round trip.
					message.limitTime = reader.ReadInt64(); continue;
				}
				if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res created = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res created = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a shop refresh response with the same field numbers the refresh reader below
		/// dispatches on: errorCode and goods always, shopId, refreshTime and refreshMoney only
		/// when non-zero, and shopName only when non-empty.
		/// </summary>
		private static void WriteGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Shop_Refresh_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Refresh_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.Shop_Goods> list = message.goods;
				if (list != null) { foreach (global::rennotia.Shop_Goods item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					WriteShop_Goods(item , writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}}
			}
			{
				// shopId 0 is omitted, so reading a message whose shopId was 0 leaves the field at
				// the freshly constructed value rather than setting it.
				int shopId = (global::System.Int32)message.shopId;
				if (shopId != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(shopId, writer);
				}
			}
			{
				// refreshTime is a 64-bit varint written only when non-zero, mirroring limitTime
				// in the push writer.
				long refreshTime = (global::System.Int64)message.refreshTime;
				if (refreshTime != 0L)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(refreshTime, writer);
				}
			}
			{
				// refreshMoney is skipped at zero; a negative value is written in full, because
				// only equality with zero is tested.
				int refreshMoney = (global::System.Int32)message.refreshMoney;
				if (refreshMoney != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(refreshMoney, writer);
				}
			}
			{
				string shopName = message.shopName;
				// Both null and the empty string are skipped, so the reader cannot distinguish
				// them: neither produces a field-6 header.
				if (shopName != null && shopName != "")
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					// WriteString emits a length prefix followed by the string's UTF-8 bytes under
					// the field-6 header.
					ProtoBuf.ProtoWriter.WriteString(shopName, writer);
				}
			}
		}

		/// <summary>
		/// Reads a shop refresh response field by field; the numbers match the shop goods reader,
		/// so the two differ only in the type they create.
		/// </summary>
		private static rennotia.GS2C_Shop_Refresh_Res ReadGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					global::System.Collections.Generic.List<rennotia.Shop_Goods> goods = message.goods;
					if (goods == null) {
						goods = new global::System.Collections.Generic.List<rennotia.Shop_Goods>();
					}
					// The field number is captured so that only directly repeated field-2 headers
					// continue the loop below.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each goods entry is read into a fresh instance inside its own
						// length-limited frame.
						rennotia.Shop_Goods item = ReadShop_Goods((rennotia.Shop_Goods)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						goods.Add(item);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.shopId = reader.ReadInt32(); continue;
				} else if (fieldNumber == 4) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.refreshTime = reader.ReadInt64(); continue;
				} else if (fieldNumber == 5) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.refreshMoney = reader.ReadInt32(); continue;
				} else if (fieldNumber == 6) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// Only a non-null string replaces shopName; because the writer omits empty
					// names, an empty shopName never arrives from it.
					string shopName = reader.ReadString();
					if (shopName != null) { message.shopName = shopName; }
					continue;
				}
				if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Shop_Refresh_Res created = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a skill change response; both errorCode and the changeResult flag are written
		/// even when zero or false.
		/// </summary>
		private static void WriteGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Skill_Change_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Change_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				// A bool is encoded as a varint 1 or 0, so a false result still produces a header
				// plus one byte.
				bool changeResult = (global::System.Boolean)message.changeResult;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(changeResult, writer);
			}
		}

		/// <summary>
		/// Reads the skill change response: field 1 into errorCode, field 2 as a bool into
		/// changeResult, anything else skipped.
		/// </summary>
		private static rennotia.GS2C_Skill_Change_Res ReadGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Skill_Change_Res created = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Skill_Change_Res created = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// ReadBoolean reads a varint and treats any non-zero value as true.
					message.changeResult = reader.ReadBoolean(); continue;
				}
				if(message == null) { rennotia.GS2C_Skill_Change_Res created = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Skill_Change_Res created = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes one skill entry, called once per element by the skill list writer inside that
		/// element's frame. All four integers are written unconditionally, so an entry always
		/// carries fields 1 to 4 even when they are zero.
		/// </summary>
		private static void WriteSkill(rennotia.GS2C_Skill_Mes_Res.Skill message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Skill_Mes_Res.Skill)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res.Skill), ((object)message).GetType()); }
			{
				// The local names differ from the property names, but the field numbers are what
				// tie writer to reader: Skill_Id is field 1 in both.
				int skillId = (global::System.Int32)message.Skill_Id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(skillId, writer);
			}
			{
				int skillType = (global::System.Int32)message.Skill_Type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(skillType, writer);
			}
			{
				int skillBegingTime = (global::System.Int32)message.Skill_Beging_Time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(skillBegingTime, writer);
			}
			{
				int skillTime = (global::System.Int32)message.Skill_Time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(skillTime, writer);
			}
		}

		/// <summary>
		/// Reads one skill entry within the frame opened by the caller; the loop ends when the
		/// frame's bytes run out, and an empty frame yields a new Skill with no field set.
		/// </summary>
		private static rennotia.GS2C_Skill_Mes_Res.Skill ReadSkill(rennotia.GS2C_Skill_Mes_Res.Skill message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill created = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.Skill_Id = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill created = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.Skill_Type = reader.ReadInt32(); continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill created = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// Field 3 is read into Skill_Beging_Time, the same property the writer takes
					// field 3 from.
					message.Skill_Beging_Time = reader.ReadInt32(); continue;
				} else if (fieldNumber == 4) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill created = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.Skill_Time = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill created = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill created = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a skill list response: errorCode always, then each skill as its own
		/// length-delimited field-2 entry produced by WriteSkill.
		/// </summary>
		private static void WriteGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Skill_Mes_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.GS2C_Skill_Mes_Res.Skill> list = message.skill;
				// A null skill list writes no field-2 entries, so errorCode alone reaches the
				// stream.
				if (list != null) { foreach (global::rennotia.GS2C_Skill_Mes_Res.Skill item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					// WriteSkill runs between StartSubItem and EndSubItem, so its fields land
					// inside this entry's length prefix.
					WriteSkill(item , writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}}
			}
		}

		/// <summary>
		/// Reads a skill list response, appending each field-2 entry to the message's skill list
		/// via ReadSkill and skipping any other field number.
		/// </summary>
		private static rennotia.GS2C_Skill_Mes_Res ReadGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res created = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res created = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					global::System.Collections.Generic.List<rennotia.GS2C_Skill_Mes_Res.Skill> skill = message.skill;
					if (skill == null) {
						skill = new global::System.Collections.Generic.List<rennotia.GS2C_Skill_Mes_Res.Skill>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// A new Skill is built per entry; with two consecutive field-2 entries,
						// the loop calls ReadSkill twice and appends two items.
						rennotia.GS2C_Skill_Mes_Res.Skill item = ReadSkill((rennotia.GS2C_Skill_Mes_Res.Skill)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						skill.Add(item);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_Skill_Mes_Res created = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Skill_Mes_Res created = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a statistics response consisting of errorCode alone, always written.
		/// </summary>
		private static void WriteGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Statistics_Client_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Statistics_Client_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
		}

		/// <summary>
		/// Reads the statistics response: field 1 sets errorCode, every other field is skipped, and
		/// an empty payload returns a new instance.
		/// </summary>
		private static rennotia.GS2C_Statistics_Client_Res ReadGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Statistics_Client_Res created = new rennotia.GS2C_Statistics_Client_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Statistics_Client_Res created = new rennotia.GS2C_Statistics_Client_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Statistics_Client_Res created = new rennotia.GS2C_Statistics_Client_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes one buddy entry. The four numeric fields are always written, while the two
		/// strings are written whenever they are not null, including when they are empty.
		/// </summary>
		private static void WriteBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy), ((object)message).GetType()); }
			{
				int buddyType = (global::System.Int32)message.buddyType;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(buddyType, writer);
			}
			{
				// buddyId is written as a 64-bit varint even when zero, because no default check
				// is made.
				long buddyId = (global::System.Int64)message.buddyId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(buddyId, writer);
			}
			{
				string buddyName = message.buddyName;
				// Unlike the shop and role writers, only null is excluded here; an empty buddyName
				// is still written as a field-3 header with length zero, and the reader then
				// assigns that empty string.
				if (buddyName != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(buddyName, writer);
				}
			}
			{
				int rewardType = (global::System.Int32)message.rewardType;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(rewardType, writer);
			}
			{
				int rewardParam = (global::System.Int32)message.rewardParam;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(rewardParam, writer);
			}
			{
				string familyId = message.familyId;
				// familyId follows the same null-only rule as buddyName, as field 6.
				if (familyId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(familyId, writer);
				}
			}
		}

		/// <summary>
		/// Reads one buddy entry from within the caller's frame, setting buddyType, buddyId,
		/// buddyName, rewardType, rewardParam and familyId from fields 1 to 6.
		/// </summary>
		private static rennotia.GS2C_Subject_Get_Buddy_Res.Buddy ReadBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.buddyType = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// ReadInt64 pairs with the WriteInt64 used for buddyId in the writer.
					message.buddyId = reader.ReadInt64(); continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// Only a non-null string overwrites buddyName; otherwise the existing value
					// stays.
					string buddyName = reader.ReadString();
					if (buddyName != null) { message.buddyName = buddyName; }
					continue;
				} else if (fieldNumber == 4) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.rewardType = reader.ReadInt32(); continue;
				} else if (fieldNumber == 5) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.rewardParam = reader.ReadInt32(); continue;
				} else if (fieldNumber == 6) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					string familyId = reader.ReadString();
					if (familyId != null) { message.familyId = familyId; }
					continue;
				}
				if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy created = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Reads a treasure-island initial response with two independent repeated message fields:
		/// field 2 fills treasureDics and field 3 fills treasureGlobalLogs. Each field has its own
		/// do-while, so the entries of one list never end up in the other.
		/// </summary>
		private static rennotia.GS2C_TreasureIsland_Initial_Res ReadGS2C_TreasureIsland_Initial_Res(rennotia.GS2C_TreasureIsland_Initial_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res created = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res created = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> treasureDics = message.treasureDics;
					if (treasureDics == null) {
						treasureDics = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic>();
					}
					// The captured number keeps the loop on field 2; a field-3 header makes
					// TryReadFieldHeader return false and is then handled by the outer loop.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// ReadTreasure_Dic fills a new element inside the frame that StartSubItem
						// just opened.
						rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic item = ReadTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						treasureDics.Add(item);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res created = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> treasureGlobalLogs = message.treasureGlobalLogs;
					if (treasureGlobalLogs == null) {
						treasureGlobalLogs = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global>();
					}
					// This second capture holds 3, so only consecutive field-3 entries extend
					// treasureGlobalLogs.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each global log entry is read into a fresh object and appended in stream
						// order.
						rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global item = ReadTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						treasureGlobalLogs.Add(item);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res created = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res created = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes one treasure log entry with both integers always present, called per element by
		/// the lottery writer.
		/// </summary>
		private static void WriteTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog), ((object)message).GetType()); }
			{
				// itemName is an integer here, written as a varint under field 1.
				int itemName = (global::System.Int32)message.itemName;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(itemName, writer);
			}
			{
				int itemNum = (global::System.Int32)message.itemNum;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(itemNum, writer);
			}
		}

		/// <summary>
		/// Reads one treasure log entry: field 1 into itemName, field 2 into itemNum, other fields
		/// skipped.
		/// </summary>
		private static rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog ReadTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog created = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.itemName = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog created = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.itemNum = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog created = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog created = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a lottery response: errorCode, then each prizeId as its own field-2 varint, then
		/// each treasure log as a length-delimited field-3 entry.
		/// </summary>
		private static void WriteGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_TreasureIsland_Lottery_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				global::System.Collections.Generic.List<System.Int32> list = message.prizeId;
				// Integers are written unpacked, one header per value: a prizeId list of 5 and 7
				// becomes header, 5, header, 7. A null or empty list writes nothing.
				if (list != null) { foreach (int value in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value, writer);
				}}
			}
			{
				// Treasure logs follow the integers, each framed so that WriteTreasureLog's fields
				// stay inside its entry.
				global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> list = message.treasureLogs;
				if (list != null) { foreach (global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					WriteTreasureLog(item , writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}}
			}
		}

		/// <summary>
		/// Reads a lottery response; field 2 accepts both the packed and the unpacked encoding of
		/// the prizeId integers, and field 3 gathers treasure logs.
		/// </summary>
		private static rennotia.GS2C_TreasureIsland_Lottery_Res ReadGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res created = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res created = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// Values are appended to the list already on the message, so prizeId entries
					// read earlier in the stream stay in front.
					global::System.Collections.Generic.List<System.Int32> prizeId = message.prizeId;
					if (prizeId == null) {
						prizeId = new global::System.Collections.Generic.List<System.Int32>();
					}
					// Wire type String on an integer field means a packed block: one header and a
					// length, followed by several varints back to back.
					if (reader.WireType == global::ProtoBuf.WireType.String) {
						// Inside the packed frame HasSubValue is true while bytes remain, so a
						// block holding 5 and 7 appends both and then EndSubItem returns to the
						// outer message.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) prizeId.Add(reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					} else {
						// The unpacked form, the one the writer above produces, has a varint per
						// header; the do-while reads each value and continues while the next
						// header is again field 2.
						int field = reader.FieldNumber;
						do { prizeId.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(field));
					}
					continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res created = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> treasureLogs = message.treasureLogs;
					if (treasureLogs == null) {
						treasureLogs = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog>();
					}
					// Field 3 holds nested messages, so only the unpacked, framed form is handled
					// here.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each log is read into a fresh object within its own length limit.
						rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog item = ReadTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						treasureLogs.Add(item);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res created = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res created = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes an avatar update response containing only errorCode, always written.
		/// </summary>
		private static void WriteGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Avatar_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Avatar_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
		}

		/// <summary>
		/// Reads the avatar update response: errorCode from field 1, everything else skipped, a new
		/// instance for an empty payload.
		/// </summary>
		private static rennotia.GS2C_Update_Role_Avatar_Res ReadGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Avatar_Res created = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Avatar_Res created = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Avatar_Res created = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a birthday update response consisting of errorCode alone.
		/// </summary>
		private static void WriteGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Birthday_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Birthday_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
		}

		/// <summary>
		/// Reads the birthday update response, setting errorCode from field 1 and skipping any
		/// other field.
		/// </summary>
		private static rennotia.GS2C_Update_Role_Birthday_Res ReadGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Birthday_Res created = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Birthday_Res created = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Birthday_Res created = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a family update response consisting of errorCode alone.
		/// </summary>
		private static void WriteGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Family_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Family_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
		}

		/// <summary>
		/// Reads the family update response with the same single-field handling as the other
		/// errorCode-only readers.
		/// </summary>
		private static rennotia.GS2C_Update_Role_Family_Res ReadGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Family_Res created = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Family_Res created = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Family_Res created = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a fleet name response with errorCode and needIngot, both written even when zero.
		/// </summary>
		private static void WriteGS2C_Update_Role_Fleet_Name_Msg_Res(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				int needIngot = (global::System.Int32)message.needIngot;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(needIngot, writer);
			}
		}

		/// <summary>
		/// Reads that fleet name response: field 1 into errorCode, field 2 into needIngot.
		/// </summary>
		private static rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res ReadGS2C_Update_Role_Fleet_Name_Msg_Res(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res created = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res created = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.needIngot = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res created = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res created = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a second fleet name response type that carries only errorCode.
		/// </summary>
		private static void WriteGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
		}

		/// <summary>
		/// Reads the errorCode-only fleet name response, skipping any other field number.
		/// </summary>
		private static rennotia.GS2C_Update_Role_Fleet_Name_Res ReadGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Res created = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Res created = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Res created = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a girl name update response: errorCode always, roleGirlId only when non-zero,
		/// roleGirlName only when non-empty, and useChangeNameCard only when true.
		/// </summary>
		private static void WriteGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Girl_Name_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Girl_Name_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				long roleGirlId = (global::System.Int64)message.roleGirlId;
				// A roleGirlId of 0 is left out, so the reader does not set the field in that
				// case.
				if (roleGirlId != 0L)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(roleGirlId, writer);
				}
			}
			{
				string roleGirlName = message.roleGirlName;
				// Null and empty names are both omitted, as with shopName and schoolName.
				if (roleGirlName != null && roleGirlName != "")
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(roleGirlName, writer);
				}
			}
			{
				bool useChangeNameCard = (global::System.Boolean)message.useChangeNameCard;
				// Only true is written; false produces no bytes, and a reader of such a stream
				// never assigns the flag.
				if (useChangeNameCard)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteBoolean(useChangeNameCard, writer);
				}
			}
		}

		/// <summary>
		/// Reads the girl name update response from fields 1 to 4, assigning the name only when
		/// ReadString returns non-null.
		/// </summary>
		private static rennotia.GS2C_Update_Role_Girl_Name_Res ReadGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res created = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res created = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.roleGirlId = reader.ReadInt64(); continue;
				} else if (fieldNumber == 3) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res created = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					string roleGirlName = reader.ReadString();
					if (roleGirlName != null) { message.roleGirlName = roleGirlName; }
					continue;
				} else if (fieldNumber == 4) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res created = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					// Field 4 comes back true whenever it is present, since the writer emits it
					// only in that case.
					message.useChangeNameCard = reader.ReadBoolean(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res created = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res created = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a school name update response: errorCode always, schoolName only when it is
		/// neither null nor empty.
		/// </summary>
		private static void WriteGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_School_Name_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_School_Name_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				string schoolName = message.schoolName;
				// Skipping the empty string means a blank schoolName is never sent; on reading,
				// the field stays as the new instance holds it.
				if (schoolName != null && schoolName != "")
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(schoolName, writer);
				}
			}
		}

		/// <summary>
		/// Reads the school name update response, with field 2 assigned only from a non-null
		/// string.
		/// </summary>
		private static rennotia.GS2C_Update_Role_School_Name_Res ReadGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res created = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (fieldNumber == 2) {
					if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res created = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					string schoolName = reader.ReadString();
					if (schoolName != null) { message.schoolName = schoolName; }
					continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res created = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res created = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a VIP function switch response consisting of errorCode alone.
		/// </summary>
		private static void WriteGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Vip_Func_Switch_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Func_Switch_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
		}

		/// <summary>
		/// Reads the VIP function switch response: field 1 into errorCode, every other field
		/// skipped.
		/// </summary>
		private static rennotia.GS2C_Vip_Func_Switch_Res ReadGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res message , ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
				if (fieldNumber == 1) {
					if(message == null) { rennotia.GS2C_Vip_Func_Switch_Res created = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Vip_Func_Switch_Res created = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Vip_Func_Switch_Res created = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(created, reader); message = created; }
			return message;
		}

		/// <summary>
		/// Writes a VIP info response: errorCode always, then the nested vip message as field 2
		/// only when it is present.
		/// </summary>
		private static void WriteGS2C_Vip_Get_Info_Res(rennotia.GS2C_Vip_Get_Info_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Vip_Get_Info_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Info_Res), ((object)message).GetType()); }
			{
				int errorCode = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
			}
			{
				rennotia.BI_Vip_Mes vip = message.vip;
				// A null vip writes no field-2 header at all, so the nested message is absent from
				// the stream rather than empty.
				if (vip != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					// The frame opened here holds everything WriteBI_Vip_Mes writes; EndSubItem
					// with the same token then completes its length prefix.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(vip, writer);
					WriteBI_Vip_Mes(vip , writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
}
