public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Decodes a GS2C_Vip_Get_Info_Res from the current reader position, filling the passed
		/// instance or creating one when it is first needed. The loop runs until ReadFieldHeader
		/// returns 0, which marks the end of the enclosing sub-item or input. Field 1 is the int
		/// error code and field 2 is the embedded vip record; any other number is skipped, so
		/// unknown fields don't stop decoding.
		/// </summary>
		private static rennotia.GS2C_Vip_Get_Info_Res ReadGS2C_Vip_Get_Info_Res(rennotia.GS2C_Vip_Get_Info_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					// The object is created lazily, just before the first assignment, and
					// registered through NoteObject straight after construction. The reader
					// therefore knows about it before its contents are read. The same guard
					// repeats in every branch because any field may arrive first.
					if(message == null) { rennotia.GS2C_Vip_Get_Info_Res VAL = new rennotia.GS2C_Vip_Get_Info_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Vip_Get_Info_Res VAL = new rennotia.GS2C_Vip_Get_Info_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					// The current vip is passed as the target to ReadBI_Vip_Mes, unlike the list
					// readers below, which pass null for every entry.
					rennotia.BI_Vip_Mes existing = message.vip;
					// StartSubItem bounds the reader to the length-prefixed vip bytes. EndSubItem
					// must then be called with the same token after the nested read, so the outer
					// loop resumes at the next field of this message.
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
					rennotia.BI_Vip_Mes result = ReadBI_Vip_Mes(existing , reader);
					ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
					// The vip is replaced only when the nested read returns an object; a null
					// result leaves the earlier value in place.
					if ((object)result != null) {
						message.vip = result;
					}
					continue;
				}
				// An unknown field number still forces the object into existence, and SkipField
				// then discards the value according to its wire type.
				if(message == null) { rennotia.GS2C_Vip_Get_Info_Res VAL = new rennotia.GS2C_Vip_Get_Info_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			// With an empty payload the loop never runs, so this guard ensures a non-null instance
			// is returned, holding its constructed default values.
			if(message == null) { rennotia.GS2C_Vip_Get_Info_Res VAL = new rennotia.GS2C_Vip_Get_Info_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
		/// <summary>
		/// Encodes a GS2C_Vip_Get_List_Res as the error code in field 1, followed by one
		/// length-delimited field 2 per vip entry.
		/// </summary>
		private static void WriteGS2C_Vip_Get_List_Res(rennotia.GS2C_Vip_Get_List_Res message , ProtoBuf.ProtoWriter writer) {
			// Only the exact declared type is accepted, because this writer knows only this
			// class's fields. Any other runtime type is handed to ThrowUnexpectedSubtype along
			// with the expected and actual types.
			if (((object)message).GetType() != typeof(rennotia.GS2C_Vip_Get_List_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_List_Res), ((object)message).GetType()); }
			{
				// The error code is written even when it is zero, so it is always present on the
				// wire.
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.BI_Vip_Mes> list = message.vips;
				// A null list and an empty list both emit nothing and decode the same way. Each
				// element gets its own header, so a list of three vips produces three field-2
				// entries rather than one packed block.
				if (list != null) { foreach (global::rennotia.BI_Vip_Mes val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					// StartSubItem reserves the length prefix for the nested message, and
					// EndSubItem completes it once WriteBI_Vip_Mes is done. The pair must stay
					// balanced around each element.
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteBI_Vip_Mes(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
		}
		/// <summary>
		/// Decodes a GS2C_Vip_Get_List_Res, mirroring WriteGS2C_Vip_Get_List_Res: field 1 is the
		/// error code, repeated field 2 holds vip entries, and unknown fields are skipped.
		/// </summary>
		private static rennotia.GS2C_Vip_Get_List_Res ReadGS2C_Vip_Get_List_Res(rennotia.GS2C_Vip_Get_List_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Vip_Get_List_Res VAL = new rennotia.GS2C_Vip_Get_List_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if (message == null) { rennotia.GS2C_Vip_Get_List_Res VAL = new rennotia.GS2C_Vip_Get_List_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					// Entries are appended to the list already held in vips, so reading into an
					// existing instance adds to its contents without clearing them. When vips is
					// null, a new list is created to receive the appends.
					global::System.Collections.Generic.List<rennotia.BI_Vip_Mes> val = message.vips;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.BI_Vip_Mes>();
					}
					// The field number is captured so the do/while can keep consuming entries
					// while the next header carries the same number.
					int field = reader.FieldNumber;
					// The body runs at least once because the header for the first entry has
					// already been consumed. TryReadFieldHeader advances only when the next field
					// matches. For a field order of 2, 2, 1, 2, the first two entries are read in
					// one pass and field 1 goes through the outer loop. The last entry then
					// re-enters this branch and is appended after them, so arrival order is kept.
					do {
						global::System.Collections.Generic.List<rennotia.BI_Vip_Mes> obj = val;
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null means each entry is read without an existing target, unlike
						// the single vip in the info response.
						rennotia.BI_Vip_Mes VAL = ReadBI_Vip_Mes(null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						obj.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_Vip_Get_List_Res VAL = new rennotia.GS2C_Vip_Get_List_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Vip_Get_List_Res VAL = new rennotia.GS2C_Vip_Get_List_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
		/// <summary>
		/// Encodes one month card. type and status are always written, isReceive only when true,
		/// and endTime only when non-zero. A card with type 2, status false, isReceive false and
		/// endTime 0 therefore produces only fields 1 and 2.
		/// </summary>
		private static void WriteMonthCard(rennotia.GS2C_Vip_Get_Player_Res.MonthCard message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Vip_Get_Player_Res.MonthCard)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Player_Res.MonthCard), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				// status is always written, even when false, unlike isReceive below.
				bool val = (global::System.Boolean)message.status;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
			}
			{
				bool val = (global::System.Boolean)message.isReceive;
				// A false isReceive is omitted, and the reader then leaves that member at whatever
				// the target card already holds.
				if (val == true)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
				}
				else
				{
				}
			}
			{
				global::System.Int64 val = (global::System.Int64)message.endTime;
				// A zero endTime is left off the wire, so an absent field 4 and an endTime of 0
				// look the same to the reader.
				if (val != default(global::System.Int64))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(val, writer);
				}
				else
				{
				}
			}
		}
		/// <summary>
		/// Decodes one month card from its length-bounded sub-item, field by field, using the same
		/// lazy creation and skip-unknown rules as the other readers here. Fields absent from the
		/// input keep the target object's values, and a field seen twice keeps the last value.
		/// </summary>
		private static rennotia.GS2C_Vip_Get_Player_Res.MonthCard ReadMonthCard(rennotia.GS2C_Vip_Get_Player_Res.MonthCard message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Vip_Get_Player_Res.MonthCard VAL = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.type = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Vip_Get_Player_Res.MonthCard VAL = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.status = reader.ReadBoolean(); continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_Vip_Get_Player_Res.MonthCard VAL = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.isReceive = reader.ReadBoolean(); continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Vip_Get_Player_Res.MonthCard VAL = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.endTime = reader.ReadInt64(); continue;
				}
				if(message == null) { rennotia.GS2C_Vip_Get_Player_Res.MonthCard VAL = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Vip_Get_Player_Res.MonthCard VAL = new rennotia.GS2C_Vip_Get_Player_Res.MonthCard(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
		/// <summary>
		/// Encodes GS2C_Vip_Get_Player_Res as the error code in field 1, with each month card
		/// written as its own length-delimited field 2 through WriteMonthCard.
		/// </summary>
		private static void WriteGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Vip_Get_Player_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Player_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				// When monthCards is null or empty, nothing follows the error code.
				global::System.Collections.Generic.List<rennotia.GS2C_Vip_Get_Player_Res.MonthCard> list = message.monthCards;
				if (list != null) { foreach (global::rennotia.GS2C_Vip_Get_Player_Res.MonthCard val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteMonthCard(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
		}
		/// <summary>
		/// Decodes GS2C_Vip_Get_Player_Res. Each field-2 entry is read by ReadMonthCard with a null
		/// target inside its own sub-item bounds, then appended in arrival order.
		/// </summary>
		private static rennotia.GS2C_Vip_Get_Player_Res ReadGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Vip_Get_Player_Res VAL = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if (message == null) { rennotia.GS2C_Vip_Get_Player_Res VAL = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.GS2C_Vip_Get_Player_Res.MonthCard> val = message.monthCards;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.GS2C_Vip_Get_Player_Res.MonthCard>();
					}
					// Follows the same repeated-field pattern as ReadGS2C_Vip_Get_List_Res:
					// consecutive field-2 headers are consumed in one pass, and an interrupted run
					// re-enters here and keeps appending.
					int field = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<rennotia.GS2C_Vip_Get_Player_Res.MonthCard> obj = val;
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.GS2C_Vip_Get_Player_Res.MonthCard VAL = ReadMonthCard(null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						obj.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_Vip_Get_Player_Res VAL = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Vip_Get_Player_Res VAL = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
		/// <summary>
		/// Encodes one magazine ranking row with eight fields. rank, circulation and roleId are
		/// always written. roleName and girlName are skipped only when null, so an empty name is
		/// still sent. companyName is skipped when null or empty, and createTime and companyReward
		/// are skipped when zero.
		/// </summary>
		private static void WriteWeekMagazineInfo(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.rank;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				string val = (global::System.String)message.roleName;
				if (val != null)
				{
					// Strings use the length-delimited wire type, so an empty string writes the
					// header plus a zero length.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
				else
				{
				}
			}
			{
				string val = (global::System.String)message.girlName;
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
				else
				{
				}
			}
			{
				int val = (global::System.Int32)message.circulation;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Int64 val = (global::System.Int64)message.createTime;
				if (val != default(global::System.Int64))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(val, writer);
				}
				else
				{
				}
			}
			{
				string val = (global::System.String)message.companyName;
				// Unlike roleName and girlName, companyName is treated as absent both when null
				// and when empty. The reader then keeps whatever value the target object already
				// holds.
				if ((val != null) && !(val == ""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
				else
				{
				}
			}
			{
				global::System.Int32 val = (global::System.Int32)message.companyReward;
				// A companyReward of 0 is omitted, so an absent field 7 and a zero reward look the
				// same to the reader.
				if (val != default(global::System.Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(val, writer);
				}
				else
				{
				}
			}
			{
				// roleId is written unconditionally, including when it is 0.
				global::System.Int64 val = (global::System.Int64)message.roleId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(val, writer);
			}
		}
		/// <summary>
		/// Decodes a magazine ranking row, mapping each numbered field back to the member
		/// WriteWeekMagazineInfo wrote it from. Each branch assigns directly, so a number that
		/// occurs twice overwrites the earlier value.
		/// </summary>
		private static rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo ReadWeekMagazineInfo(rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.rank = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if (message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.String val = reader.ReadString();
					// The string is assigned only when non-null; a null read leaves the current
					// member value in place.
					if ((global::System.Object)val != null)
					{
						message.roleName = val;
					}
					else
					{
					}
					continue;
				} else if (num == 3) {
					if (message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.String val = reader.ReadString();
					if ((global::System.Object)val != null)
					{
						message.girlName = val;
					}
					else
					{
					}
					continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.circulation = reader.ReadInt32(); continue;
				} else if (num == 5) {
					if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.createTime = reader.ReadInt64(); continue;
				} else if (num == 6) {
					if (message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.String val = reader.ReadString();
					if ((global::System.Object)val != null)
					{
						message.companyName = val;
					}
					else
					{
					}
					continue;
				} else if (num == 7) {
					if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.companyReward = reader.ReadInt32(); continue;
				} else if (num == 8) {
					if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.roleId = reader.ReadInt64(); continue;
				}
				if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
		/// <summary>
		/// Encodes GS2C_Week_Magazine_Ranking_Res as the error code followed by two repeated
		/// groups: ranking rows as field 2 and Magazine_Info entries as field 3. Each group is
		/// skipped when its list is null or empty.
		/// </summary>
		private static void WriteGS2C_Week_Magazine_Ranking_Res(rennotia.GS2C_Week_Magazine_Ranking_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Week_Magazine_Ranking_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Week_Magazine_Ranking_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> list = message.info;
				if (list != null) { foreach (global::rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteWeekMagazineInfo(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
			{
				// All field-2 entries are written before any field-3 entry, so a reader sees two
				// consecutive runs, each consumed by one do/while pass.
				global::System.Collections.Generic.List<rennotia.Magazine_Info> list = message.modelInfo;
				if (list != null) { foreach (global::rennotia.Magazine_Info val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteMagazine_Info(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
		}
		/// <summary>
		/// Decodes GS2C_Week_Magazine_Ranking_Res. Field 2 appends rows to the list taken from
		/// info, and field 3 appends Magazine_Info entries to the list taken from modelInfo. Each
		/// entry is read with a null target inside its own sub-item bounds.
		/// </summary>
		private static rennotia.GS2C_Week_Magazine_Ranking_Res ReadGS2C_Week_Magazine_Ranking_Res(rennotia.GS2C_Week_Magazine_Ranking_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if (message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> val = message.info;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo>();
					}
					int field = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> obj = val;
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo VAL = ReadWeekMagazineInfo(null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						obj.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (num == 3) {
					if (message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.Magazine_Info> val = message.modelInfo;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.Magazine_Info>();
					}
					// Captured so the run stops at the first header that isn't field 3 and hands
					// it back to the outer loop.
					int field = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<rennotia.Magazine_Info> obj = val;
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Magazine_Info VAL = ReadMagazine_Info(null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						obj.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Week_Magazine_Ranking_Res VAL = new rennotia.GS2C_Week_Magazine_Ranking_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
		/// <summary>
		/// Encodes a buy request of three Int32 fields, each written even when 0, so the receiver
		/// always gets an explicit seaId, itemId and itemNum.
		/// </summary>
		private static void WriteItem_Store_Buy_Item_Req(rennotia.Item_Store_Buy_Item_Req message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.Item_Store_Buy_Item_Req)) { ThrowUnexpectedSubtype(typeof(rennotia.Item_Store_Buy_Item_Req), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.seaId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				int val = (global::System.Int32)message.itemId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				// Under the protobuf varint rules, a negative Int32 here is sign-extended and
				// takes ten bytes on the wire, while small positive counts take one.
				int val = (global::System.Int32)message.itemNum;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}
		/// <summary>
		/// Decodes a buy request. A field that arrives more than once keeps the last value, and
		/// field numbers other than 1 to 3 are skipped.
		/// </summary>
		private static rennotia.Item_Store_Buy_Item_Req ReadItem_Store_Buy_Item_Req(rennotia.Item_Store_Buy_Item_Req message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.Item_Store_Buy_Item_Req VAL = new rennotia.Item_Store_Buy_Item_Req(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.seaId = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.Item_Store_Buy_Item_Req VAL = new rennotia.Item_Store_Buy_Item_Req(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.itemId = reader.ReadInt32(); continue;
				} else if (num == 3) {
					if(message == null) { rennotia.Item_Store_Buy_Item_Req VAL = new rennotia.Item_Store_Buy_Item_Req(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.itemNum = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.Item_Store_Buy_Item_Req VAL = new rennotia.Item_Store_Buy_Item_Req(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.Item_Store_Buy_Item_Req VAL = new rennotia.Item_Store_Buy_Item_Req(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
		/// <summary>
		/// Encodes a buy response as the error code in field 1, then each Item_Pack as its own
		/// length-delimited field 2 through WriteItem_Pack.
		/// </summary>
		private static void WriteItem_Store_Buy_Item_Res(rennotia.Item_Store_Buy_Item_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.Item_Store_Buy_Item_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.Item_Store_Buy_Item_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.Item_Pack> list = message.ItemPackList;
				if (list != null) { foreach (global::rennotia.Item_Pack val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteItem_Pack(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
		}
		/// <summary>
		/// Decodes a buy response. Repeated field-2 entries are read by ReadItem_Pack with a null
		/// target and appended in order to the list taken from ItemPackList.
		/// </summary>
		private static rennotia.Item_Store_Buy_Item_Res ReadItem_Store_Buy_Item_Res(rennotia.Item_Store_Buy_Item_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.Item_Store_Buy_Item_Res VAL = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if (message == null) { rennotia.Item_Store_Buy_Item_Res VAL = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.Item_Pack> val = message.ItemPackList;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.Item_Pack>();
					}
					int field = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<rennotia.Item_Pack> obj = val;
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Item_Pack VAL = ReadItem_Pack(null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						obj.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.Item_Store_Buy_Item_Res VAL = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.Item_Store_Buy_Item_Res VAL = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}
}
