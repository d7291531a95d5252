using System.Collections.Generic;

/// <summary>
/// The writers and readers of MySerialize10 that its Serialize and Deserialize switches call and
/// that no other slice holds, written from the ProtoMember attributes of the 001 classes.
/// </summary>
public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel
{
		private static rennotia.GS2C_Shop_Get_Goods_Res ReadGS2C_Shop_Get_Goods_Res(rennotia.GS2C_Shop_Get_Goods_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.Shop_Goods> val = message.goods;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.Shop_Goods>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Shop_Goods VAL = ReadShop_Goods((rennotia.Shop_Goods)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						val.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.shopId = reader.ReadInt32(); continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.refreshTime = reader.ReadInt64(); continue;
				} else if (num == 5) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.refreshMoney = reader.ReadInt32(); continue;
				} else if (num == 6) {
					if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					string val = reader.ReadString();
					if (val != null) { message.shopName = val; }
					continue;
				}
				if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Shop_Get_Goods_Res VAL = new rennotia.GS2C_Shop_Get_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Shop_Push_Goods_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Push_Goods_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.Shop_Goods> list = message.goods;
				if (list != null) { foreach (global::rennotia.Shop_Goods val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteShop_Goods(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
			{
				int val = (global::System.Int32)message.promotionId;
				if (val != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(val, writer);
				}
			}
			{
				long val = (global::System.Int64)message.limitTime;
				if (val != 0L)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(val, writer);
				}
			}
		}

		private static rennotia.GS2C_Shop_Push_Goods_Res ReadGS2C_Shop_Push_Goods_Res(rennotia.GS2C_Shop_Push_Goods_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res VAL = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res VAL = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.Shop_Goods> val = message.goods;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.Shop_Goods>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Shop_Goods VAL = ReadShop_Goods((rennotia.Shop_Goods)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						val.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res VAL = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.promotionId = reader.ReadInt32(); continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res VAL = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.limitTime = reader.ReadInt64(); continue;
				}
				if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res VAL = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Shop_Push_Goods_Res VAL = new rennotia.GS2C_Shop_Push_Goods_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Shop_Refresh_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Refresh_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.Shop_Goods> list = message.goods;
				if (list != null) { foreach (global::rennotia.Shop_Goods val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteShop_Goods(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
			{
				int val = (global::System.Int32)message.shopId;
				if (val != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(val, writer);
				}
			}
			{
				long val = (global::System.Int64)message.refreshTime;
				if (val != 0L)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(val, writer);
				}
			}
			{
				int val = (global::System.Int32)message.refreshMoney;
				if (val != 0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(val, writer);
				}
			}
			{
				string val = message.shopName;
				if (val != null && val != "")
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
			}
		}

		private static rennotia.GS2C_Shop_Refresh_Res ReadGS2C_Shop_Refresh_Res(rennotia.GS2C_Shop_Refresh_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.Shop_Goods> val = message.goods;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.Shop_Goods>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.Shop_Goods VAL = ReadShop_Goods((rennotia.Shop_Goods)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						val.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.shopId = reader.ReadInt32(); continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.refreshTime = reader.ReadInt64(); continue;
				} else if (num == 5) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.refreshMoney = reader.ReadInt32(); continue;
				} else if (num == 6) {
					if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					string val = reader.ReadString();
					if (val != null) { message.shopName = val; }
					continue;
				}
				if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Shop_Refresh_Res VAL = new rennotia.GS2C_Shop_Refresh_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Skill_Change_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Change_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				bool val = (global::System.Boolean)message.changeResult;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
			}
		}

		private static rennotia.GS2C_Skill_Change_Res ReadGS2C_Skill_Change_Res(rennotia.GS2C_Skill_Change_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Skill_Change_Res VAL = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Skill_Change_Res VAL = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.changeResult = reader.ReadBoolean(); continue;
				}
				if(message == null) { rennotia.GS2C_Skill_Change_Res VAL = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Skill_Change_Res VAL = new rennotia.GS2C_Skill_Change_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteSkill(rennotia.GS2C_Skill_Mes_Res.Skill message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Skill_Mes_Res.Skill)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res.Skill), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.Skill_Id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				int val = (global::System.Int32)message.Skill_Type;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				int val = (global::System.Int32)message.Skill_Beging_Time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				int val = (global::System.Int32)message.Skill_Time;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Skill_Mes_Res.Skill ReadSkill(rennotia.GS2C_Skill_Mes_Res.Skill message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill VAL = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.Skill_Id = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill VAL = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.Skill_Type = reader.ReadInt32(); continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill VAL = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.Skill_Beging_Time = reader.ReadInt32(); continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill VAL = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.Skill_Time = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill VAL = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Skill_Mes_Res.Skill VAL = new rennotia.GS2C_Skill_Mes_Res.Skill(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Skill_Mes_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Skill_Mes_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Collections.Generic.List<rennotia.GS2C_Skill_Mes_Res.Skill> list = message.skill;
				if (list != null) { foreach (global::rennotia.GS2C_Skill_Mes_Res.Skill val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteSkill(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
		}

		private static rennotia.GS2C_Skill_Mes_Res ReadGS2C_Skill_Mes_Res(rennotia.GS2C_Skill_Mes_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res VAL = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Skill_Mes_Res VAL = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.GS2C_Skill_Mes_Res.Skill> val = message.skill;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.GS2C_Skill_Mes_Res.Skill>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.GS2C_Skill_Mes_Res.Skill VAL = ReadSkill((rennotia.GS2C_Skill_Mes_Res.Skill)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						val.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_Skill_Mes_Res VAL = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Skill_Mes_Res VAL = new rennotia.GS2C_Skill_Mes_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Statistics_Client_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Statistics_Client_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Statistics_Client_Res ReadGS2C_Statistics_Client_Res(rennotia.GS2C_Statistics_Client_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Statistics_Client_Res VAL = new rennotia.GS2C_Statistics_Client_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Statistics_Client_Res VAL = new rennotia.GS2C_Statistics_Client_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Statistics_Client_Res VAL = new rennotia.GS2C_Statistics_Client_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.buddyType;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				long val = (global::System.Int64)message.buddyId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(val, writer);
			}
			{
				string val = message.buddyName;
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
			}
			{
				int val = (global::System.Int32)message.rewardType;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				int val = (global::System.Int32)message.rewardParam;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				string val = message.familyId;
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
			}
		}

		private static rennotia.GS2C_Subject_Get_Buddy_Res.Buddy ReadBuddy(rennotia.GS2C_Subject_Get_Buddy_Res.Buddy message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.buddyType = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.buddyId = reader.ReadInt64(); continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					string val = reader.ReadString();
					if (val != null) { message.buddyName = val; }
					continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.rewardType = reader.ReadInt32(); continue;
				} else if (num == 5) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.rewardParam = reader.ReadInt32(); continue;
				} else if (num == 6) {
					if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					string val = reader.ReadString();
					if (val != null) { message.familyId = val; }
					continue;
				}
				if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Subject_Get_Buddy_Res.Buddy VAL = new rennotia.GS2C_Subject_Get_Buddy_Res.Buddy(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static rennotia.GS2C_TreasureIsland_Initial_Res ReadGS2C_TreasureIsland_Initial_Res(rennotia.GS2C_TreasureIsland_Initial_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res VAL = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res VAL = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> val = message.treasureDics;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic VAL = ReadTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						val.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res VAL = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> val = message.treasureGlobalLogs;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global VAL = ReadTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						val.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res VAL = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_TreasureIsland_Initial_Res VAL = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.itemName;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				int val = (global::System.Int32)message.itemNum;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog ReadTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.itemName = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.itemNum = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_TreasureIsland_Lottery_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				global::System.Collections.Generic.List<System.Int32> list = message.prizeId;
				if (list != null) { foreach (int val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(val, writer);
				}}
			}
			{
				global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> list = message.treasureLogs;
				if (list != null) { foreach (global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog val in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteTreasureLog(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}}
			}
		}

		private static rennotia.GS2C_TreasureIsland_Lottery_Res ReadGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<System.Int32> val = message.prizeId;
					if (val == null) {
						val = new global::System.Collections.Generic.List<System.Int32>();
					}
					if (reader.WireType == global::ProtoBuf.WireType.String) {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) val.Add(reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
					} else {
						int field = reader.FieldNumber;
						do { val.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(field));
					}
					continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> val = message.treasureLogs;
					if (val == null) {
						val = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog>();
					}
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoReader.StartSubItem(reader);
						rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog VAL = ReadTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)null , reader);
						ProtoBuf.ProtoReader.EndSubItem(val__token, reader);
						val.Add(VAL);
					} while (reader.TryReadFieldHeader(field));
					continue;
				}
				if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_TreasureIsland_Lottery_Res VAL = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Avatar_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Avatar_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Update_Role_Avatar_Res ReadGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Avatar_Res VAL = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Avatar_Res VAL = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Avatar_Res VAL = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Birthday_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Birthday_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Update_Role_Birthday_Res ReadGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Birthday_Res VAL = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Birthday_Res VAL = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Birthday_Res VAL = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Family_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Family_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Update_Role_Family_Res ReadGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Family_Res VAL = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Family_Res VAL = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Family_Res VAL = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Update_Role_Fleet_Name_Msg_Res(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				int val = (global::System.Int32)message.needIngot;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res ReadGS2C_Update_Role_Fleet_Name_Msg_Res(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res VAL = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res VAL = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.needIngot = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res VAL = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res VAL = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Update_Role_Fleet_Name_Res ReadGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Res VAL = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Res VAL = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Fleet_Name_Res VAL = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_Girl_Name_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Girl_Name_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				long val = (global::System.Int64)message.roleGirlId;
				if (val != 0L)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt64(val, writer);
				}
			}
			{
				string val = message.roleGirlName;
				if (val != null && val != "")
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
			}
			{
				bool val = (global::System.Boolean)message.useChangeNameCard;
				if (val)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
				}
			}
		}

		private static rennotia.GS2C_Update_Role_Girl_Name_Res ReadGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res VAL = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res VAL = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.roleGirlId = reader.ReadInt64(); continue;
				} else if (num == 3) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res VAL = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					string val = reader.ReadString();
					if (val != null) { message.roleGirlName = val; }
					continue;
				} else if (num == 4) {
					if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res VAL = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.useChangeNameCard = reader.ReadBoolean(); continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res VAL = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_Girl_Name_Res VAL = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Update_Role_School_Name_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_School_Name_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				string val = message.schoolName;
				if (val != null && val != "")
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(val, writer);
				}
			}
		}

		private static rennotia.GS2C_Update_Role_School_Name_Res ReadGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res VAL = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				} else if (num == 2) {
					if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res VAL = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					string val = reader.ReadString();
					if (val != null) { message.schoolName = val; }
					continue;
				}
				if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res VAL = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Update_Role_School_Name_Res VAL = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Vip_Func_Switch_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Func_Switch_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
		}

		private static rennotia.GS2C_Vip_Func_Switch_Res ReadGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res message , ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) {
				if (num == 1) {
					if(message == null) { rennotia.GS2C_Vip_Func_Switch_Res VAL = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
					message.errorCode = reader.ReadInt32(); continue;
				}
				if(message == null) { rennotia.GS2C_Vip_Func_Switch_Res VAL = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
				reader.SkipField();
			} // while
			if(message == null) { rennotia.GS2C_Vip_Func_Switch_Res VAL = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(VAL, reader); message = VAL; }
			return message;
		}

		private static void WriteGS2C_Vip_Get_Info_Res(rennotia.GS2C_Vip_Get_Info_Res message , ProtoBuf.ProtoWriter writer) {
			if (((object)message).GetType() != typeof(rennotia.GS2C_Vip_Get_Info_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Info_Res), ((object)message).GetType()); }
			{
				int val = (global::System.Int32)message.errorCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(val, writer);
			}
			{
				rennotia.BI_Vip_Mes val = message.vip;
				if (val != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken val__token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
					WriteBI_Vip_Mes(val , writer);
					ProtoBuf.ProtoWriter.EndSubItem(val__token, writer);
				}
			}
		}
}
