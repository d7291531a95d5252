/*
 * Converts several message types to and from the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each Write method
 * first checks the exact runtime type. It then emits fields in ascending field-number order,
 * wrapping each nested or repeated child message in StartSubItem/EndSubItem and calling that
 * child's Write method. Each Read method loops over field headers until the reader reports the
 * end, dispatching on the field number, creating the target object the first time it is needed,
 * and skipping numbers it does not know. Container messages call the element readers and writers
 * (Notice_Detail, ItemInfo, SkillInfo, TaskDaily_Mes, Subject_RewardExtra), so a child's reader or
 * writer always runs inside the length-prefixed region its caller opened.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using System;
using System.Collections.Generic;
	public sealed partial class MySerialize10 : TypeModel
	{
		/// <summary>
		/// Rebuilds a study response from the reader. Fields 1 to 9 are int32 varints, field 10 is
		/// a repeated nested message and field 11 is a bool; any other number is skipped. A
		/// non-null value passed in is updated in place, so members whose fields are absent from
		/// the stream keep whatever the caller's object already held.
		/// </summary>
		private static GS2C_Subject_Study_Res ReadGS2C_Subject_Study_Res(GS2C_Subject_Study_Res value, ProtoReader source)
		{
			int num;
			// ReadFieldHeader yields the next field number, or zero at the end of the message or
			// of the current sub-item, which ends the loop. Fields may arrive in any order, and if
			// a scalar field appears twice the later value wins, because each read simply
			// overwrites the member.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// The chain of inequality tests acts as a switch on the field number; the else
				// branch paired with each test holds the handler for that number.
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
														if (num != 11)
														{
															// For an unknown field the object is still created,
															// so the result is never null. SkipField then
															// consumes the payload according to its wire type,
															// which lets a sender add fields without breaking
															// this reader.
															if (value == null)
															{
																GS2C_Subject_Study_Res gS2C_Subject_Study_Res = new GS2C_Subject_Study_Res();
																// NoteObject registers the new instance with the
																// reader before any member is assigned; every
																// creation site in these readers repeats this
																// create-note-assign sequence.
																ProtoReader.NoteObject(gS2C_Subject_Study_Res, source);
																value = gS2C_Subject_Study_Res;
															}
															source.SkipField();
														}
														else
														{
															if (value == null)
															{
																GS2C_Subject_Study_Res gS2C_Subject_Study_Res2 = new GS2C_Subject_Study_Res();
																ProtoReader.NoteObject(gS2C_Subject_Study_Res2, source);
																value = gS2C_Subject_Study_Res2;
															}
															// Field 11 is a varint decoded as a boolean, where
															// any nonzero value means true.
															value.isComplete = source.ReadBoolean();
														}
													}
													else
													{
														if (value == null)
														{
															GS2C_Subject_Study_Res gS2C_Subject_Study_Res3 = new GS2C_Subject_Study_Res();
															ProtoReader.NoteObject(gS2C_Subject_Study_Res3, source);
															value = gS2C_Subject_Study_Res3;
														}
														// Starts from the existing rewardExtras list when
														// there is one, otherwise from a new empty list.
														List<Subject_RewardExtra> list = value.rewardExtras;
														if (list == null)
														{
															list = new List<Subject_RewardExtra>();
														}
														// The field number is kept so the do/while takes
														// further elements only while the next header
														// repeats it. For three consecutive field-10 entries
														// the body runs three times; a header with a
														// different number is left for the outer loop.
														int fieldNumber = source.FieldNumber;
														do
														{
															List<Subject_RewardExtra> target = list;
															// Each element is length-prefixed. StartSubItem
															// limits the reader to that element so the nested
															// reader's header loop stops at its end, and
															// EndSubItem checks that boundary and restores the
															// outer limit. Passing null makes every element a
															// new object.
															SubItemToken token = ProtoReader.StartSubItem(source);
															Subject_RewardExtra item = MySerialize10.ReadSubject_RewardExtra(null, source);
															ProtoReader.EndSubItem(token, source);
															target.Add(item);
														}
														while (source.TryReadFieldHeader(fieldNumber));
													}
												}
												else
												{
													if (value == null)
													{
														GS2C_Subject_Study_Res gS2C_Subject_Study_Res4 = new GS2C_Subject_Study_Res();
														ProtoReader.NoteObject(gS2C_Subject_Study_Res4, source);
														value = gS2C_Subject_Study_Res4;
													}
													// Fields 4 to 9 are plain int32 varints; a negative
													// value still decodes correctly, though on the wire
													// it takes ten bytes.
													value.needEnergy = source.ReadInt32();
												}
											}
											else
											{
												if (value == null)
												{
													GS2C_Subject_Study_Res gS2C_Subject_Study_Res5 = new GS2C_Subject_Study_Res();
													ProtoReader.NoteObject(gS2C_Subject_Study_Res5, source);
													value = gS2C_Subject_Study_Res5;
												}
												value.artGet = source.ReadInt32();
											}
										}
										else
										{
											if (value == null)
											{
												GS2C_Subject_Study_Res gS2C_Subject_Study_Res6 = new GS2C_Subject_Study_Res();
												ProtoReader.NoteObject(gS2C_Subject_Study_Res6, source);
												value = gS2C_Subject_Study_Res6;
											}
											value.sportsGet = source.ReadInt32();
										}
									}
									else
									{
										if (value == null)
										{
											GS2C_Subject_Study_Res gS2C_Subject_Study_Res7 = new GS2C_Subject_Study_Res();
											ProtoReader.NoteObject(gS2C_Subject_Study_Res7, source);
											value = gS2C_Subject_Study_Res7;
										}
										value.technologyGet = source.ReadInt32();
									}
								}
								else
								{
									if (value == null)
									{
										GS2C_Subject_Study_Res gS2C_Subject_Study_Res8 = new GS2C_Subject_Study_Res();
										ProtoReader.NoteObject(gS2C_Subject_Study_Res8, source);
										value = gS2C_Subject_Study_Res8;
									}
									value.languageGet = source.ReadInt32();
								}
							}
							else
							{
								if (value == null)
								{
									GS2C_Subject_Study_Res gS2C_Subject_Study_Res9 = new GS2C_Subject_Study_Res();
									ProtoReader.NoteObject(gS2C_Subject_Study_Res9, source);
									value = gS2C_Subject_Study_Res9;
								}
								value.mathGet = source.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								GS2C_Subject_Study_Res gS2C_Subject_Study_Res10 = new GS2C_Subject_Study_Res();
								ProtoReader.NoteObject(gS2C_Subject_Study_Res10, source);
								value = gS2C_Subject_Study_Res10;
							}
							value.literatureGet = source.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_Subject_Study_Res gS2C_Subject_Study_Res11 = new GS2C_Subject_Study_Res();
							ProtoReader.NoteObject(gS2C_Subject_Study_Res11, source);
							value = gS2C_Subject_Study_Res11;
						}
						// Field 2 is subjectId; like field 1, it is overwritten each time it
						// appears.
						value.subjectId = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_Subject_Study_Res gS2C_Subject_Study_Res12 = new GS2C_Subject_Study_Res();
						ProtoReader.NoteObject(gS2C_Subject_Study_Res12, source);
						value = gS2C_Subject_Study_Res12;
					}
					value.errorCode = source.ReadInt32();
				}
			}
			// An empty message never enters the loop, so this check ensures a non-null object with
			// default members is still returned.
			if (value == null)
			{
				GS2C_Subject_Study_Res gS2C_Subject_Study_Res13 = new GS2C_Subject_Study_Res();
				ProtoReader.NoteObject(gS2C_Subject_Study_Res13, source);
				value = gS2C_Subject_Study_Res13;
			}
			return value;
		}

		/// <summary>
		/// Writes a notice in field order 1 to 6. id, isUrl and type are emitted even when they are
		/// zero or false, while the three strings are emitted only when non-null; a null string is
		/// therefore absent on the wire and reads back as whatever the target already held.
		/// instance must be non-null, because GetType is called on it first.
		/// </summary>
		private static void WriteNotice_Detail(Notice_Detail instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			// The exact type comparison rejects a subclass of Notice_Detail with an exception
			// instead of writing it as the base type.
			if (type != typeof(Notice_Detail))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Notice_Detail), type);
			}
			int id = instance.id;
			// Field 1 with the Variant wire type gives tag byte 8 (1 shifted left by 3, plus wire
			// type 0); the int32 follows as a varint.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
			string title = instance.title;
			if (title != null)
			{
				// The String wire type means a length prefix followed by the UTF-8 bytes; for
				// field 2 the tag byte is 18 (2 shifted left by 3, plus 2).
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(title, dest);
			}
			string content = instance.content;
			if (content != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(content, dest);
			}
			string contentShort = instance.contentShort;
			if (contentShort != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(contentShort, dest);
			}
			bool isUrl = instance.isUrl;
			// The bool is written as a varint, 1 for true and 0 for false.
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isUrl, dest);
			int type2 = instance.type;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type2, dest);
		}

		/// <summary>
		/// Reads the fields written by WriteNotice_Detail: each known field overwrites its member
		/// and unknown fields are skipped. ReadGS2C_System_Notice_Res passes null here, so every
		/// notice it reads is a fresh instance.
		/// </summary>
		private static Notice_Detail ReadNotice_Detail(Notice_Detail value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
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
										if (value == null)
										{
											Notice_Detail notice_Detail = new Notice_Detail();
											ProtoReader.NoteObject(notice_Detail, source);
											value = notice_Detail;
										}
										source.SkipField();
									}
									else
									{
										if (value == null)
										{
											Notice_Detail notice_Detail2 = new Notice_Detail();
											ProtoReader.NoteObject(notice_Detail2, source);
											value = notice_Detail2;
										}
										value.type = source.ReadInt32();
									}
								}
								else
								{
									if (value == null)
									{
										Notice_Detail notice_Detail3 = new Notice_Detail();
										ProtoReader.NoteObject(notice_Detail3, source);
										value = notice_Detail3;
									}
									value.isUrl = source.ReadBoolean();
								}
							}
							else
							{
								if (value == null)
								{
									Notice_Detail notice_Detail4 = new Notice_Detail();
									ProtoReader.NoteObject(notice_Detail4, source);
									value = notice_Detail4;
								}
								// Only a non-null result replaces contentShort, so otherwise the
								// member keeps its previous value; title and content below follow
								// the same rule.
								string @string = source.ReadString();
								if (@string != null)
								{
									value.contentShort = @string;
								}
							}
						}
						else
						{
							if (value == null)
							{
								Notice_Detail notice_Detail5 = new Notice_Detail();
								ProtoReader.NoteObject(notice_Detail5, source);
								value = notice_Detail5;
							}
							string string2 = source.ReadString();
							if (string2 != null)
							{
								value.content = string2;
							}
						}
					}
					else
					{
						if (value == null)
						{
							Notice_Detail notice_Detail6 = new Notice_Detail();
							ProtoReader.NoteObject(notice_Detail6, source);
							value = notice_Detail6;
						}
						string string3 = source.ReadString();
						if (string3 != null)
						{
							value.title = string3;
						}
					}
				}
				else
				{
					if (value == null)
					{
						Notice_Detail notice_Detail7 = new Notice_Detail();
						ProtoReader.NoteObject(notice_Detail7, source);
						value = notice_Detail7;
					}
					value.id = source.ReadInt32();
				}
			}
			if (value == null)
			{
				Notice_Detail notice_Detail8 = new Notice_Detail();
				ProtoReader.NoteObject(notice_Detail8, source);
				value = notice_Detail8;
			}
			return value;
		}

		/// <summary>
		/// Writes errorCode unconditionally as field 1, then each notice as its own length-prefixed
		/// field-2 entry, with one header per element.
		/// </summary>
		private static void WriteGS2C_System_Notice_Res(GS2C_System_Notice_Res instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(GS2C_System_Notice_Res))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_System_Notice_Res), type);
			}
			int errorCode = instance.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(errorCode, dest);
			List<Notice_Detail> noticeDetail = instance.noticeDetail;
			// A null list writes nothing further, and an empty list also produces no field-2
			// entries, so after a round trip the two cannot be told apart.
			if (noticeDetail == null)
			{
				return;
			}
			List<Notice_Detail> list = noticeDetail;
			using (List<Notice_Detail>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Notice_Detail current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					// StartSubItem opens a length-delimited region, and EndSubItem settles its
					// prefix once WriteNotice_Detail has written the element's fields; the same
					// token must be passed back to close that region.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					MySerialize10.WriteNotice_Detail(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}

		/// <summary>
		/// Field 1 is errorCode and field 2 repeats, holding one Notice_Detail per occurrence;
		/// other fields are skipped. An empty message still returns a new object.
		/// </summary>
		private static GS2C_System_Notice_Res ReadGS2C_System_Notice_Res(GS2C_System_Notice_Res value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							GS2C_System_Notice_Res gS2C_System_Notice_Res = new GS2C_System_Notice_Res();
							ProtoReader.NoteObject(gS2C_System_Notice_Res, source);
							value = gS2C_System_Notice_Res;
						}
						source.SkipField();
					}
					else
					{
						if (value == null)
						{
							GS2C_System_Notice_Res gS2C_System_Notice_Res2 = new GS2C_System_Notice_Res();
							ProtoReader.NoteObject(gS2C_System_Notice_Res2, source);
							value = gS2C_System_Notice_Res2;
						}
						List<Notice_Detail> list = value.noticeDetail;
						if (list == null)
						{
							list = new List<Notice_Detail>();
						}
						// As in the study response, consecutive field-2 headers are consumed by
						// the inner loop, and the first header with another number returns control
						// to the outer loop.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<Notice_Detail> target = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Between StartSubItem and EndSubItem the notice reader sees only this
							// element's bytes, so its header loop ends exactly at the element's
							// end.
							Notice_Detail item = MySerialize10.ReadNotice_Detail(null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_System_Notice_Res gS2C_System_Notice_Res3 = new GS2C_System_Notice_Res();
						ProtoReader.NoteObject(gS2C_System_Notice_Res3, source);
						value = gS2C_System_Notice_Res3;
					}
					value.errorCode = source.ReadInt32();
				}
			}
			if (value == null)
			{
				GS2C_System_Notice_Res gS2C_System_Notice_Res4 = new GS2C_System_Notice_Res();
				ProtoReader.NoteObject(gS2C_System_Notice_Res4, source);
				value = gS2C_System_Notice_Res4;
			}
			return value;
		}

		/// <summary>
		/// errorCode is always written, but every other member is written only when nonzero; a zero
		/// reward is simply absent, and a reader filling a new object sees the default zero.
		/// Example: errorCode 0, taskId 5 and all rewards 0 produce only fields 1 and 2, the bytes
		/// 08 00 10 05.
		/// </summary>
		private static void WriteGS2C_TaskDaily_Accelerate_Res(GS2C_TaskDaily_Accelerate_Res instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(GS2C_TaskDaily_Accelerate_Res))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_TaskDaily_Accelerate_Res), type);
			}
			int errorCode = instance.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(errorCode, dest);
			int taskId = instance.taskId;
			if (taskId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(taskId, dest);
			}
			int rewardMoney = instance.rewardMoney;
			if (rewardMoney != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rewardMoney, dest);
			}
			int rewardExp = instance.rewardExp;
			if (rewardExp != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rewardExp, dest);
			}
			int rewardOil = instance.rewardOil;
			if (rewardOil != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rewardOil, dest);
			}
			int consumeIngot = instance.consumeIngot;
			if (consumeIngot != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(consumeIngot, dest);
			}
			int rewardIngot = instance.rewardIngot;
			if (rewardIngot != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rewardIngot, dest);
			}
		}

		/// <summary>
		/// Reads fields 1 to 7 as int32 varints into the members that
		/// WriteGS2C_TaskDaily_Accelerate_Res writes under the same numbers. Zero fields omitted by
		/// the writer leave their members untouched.
		/// </summary>
		private static GS2C_TaskDaily_Accelerate_Res ReadGS2C_TaskDaily_Accelerate_Res(GS2C_TaskDaily_Accelerate_Res value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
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
											if (value == null)
											{
												GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res = new GS2C_TaskDaily_Accelerate_Res();
												ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res, source);
												value = gS2C_TaskDaily_Accelerate_Res;
											}
											source.SkipField();
										}
										else
										{
											if (value == null)
											{
												GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res2 = new GS2C_TaskDaily_Accelerate_Res();
												ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res2, source);
												value = gS2C_TaskDaily_Accelerate_Res2;
											}
											value.rewardIngot = source.ReadInt32();
										}
									}
									else
									{
										if (value == null)
										{
											GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res3 = new GS2C_TaskDaily_Accelerate_Res();
											ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res3, source);
											value = gS2C_TaskDaily_Accelerate_Res3;
										}
										value.consumeIngot = source.ReadInt32();
									}
								}
								else
								{
									if (value == null)
									{
										GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res4 = new GS2C_TaskDaily_Accelerate_Res();
										ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res4, source);
										value = gS2C_TaskDaily_Accelerate_Res4;
									}
									value.rewardOil = source.ReadInt32();
								}
							}
							else
							{
								if (value == null)
								{
									GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res5 = new GS2C_TaskDaily_Accelerate_Res();
									ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res5, source);
									value = gS2C_TaskDaily_Accelerate_Res5;
								}
								value.rewardExp = source.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res6 = new GS2C_TaskDaily_Accelerate_Res();
								ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res6, source);
								value = gS2C_TaskDaily_Accelerate_Res6;
							}
							value.rewardMoney = source.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res7 = new GS2C_TaskDaily_Accelerate_Res();
							ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res7, source);
							value = gS2C_TaskDaily_Accelerate_Res7;
						}
						value.taskId = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res8 = new GS2C_TaskDaily_Accelerate_Res();
						ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res8, source);
						value = gS2C_TaskDaily_Accelerate_Res8;
					}
					value.errorCode = source.ReadInt32();
				}
			}
			// Guarantees a non-null result even when the stream holds no fields at all.
			if (value == null)
			{
				GS2C_TaskDaily_Accelerate_Res gS2C_TaskDaily_Accelerate_Res9 = new GS2C_TaskDaily_Accelerate_Res();
				ProtoReader.NoteObject(gS2C_TaskDaily_Accelerate_Res9, source);
				value = gS2C_TaskDaily_Accelerate_Res9;
			}
			return value;
		}

		/// <summary>
		/// Uses the same scheme as the accelerate response, with only errorCode (always written)
		/// and taskId (written when nonzero).
		/// </summary>
		private static void WriteGS2C_TaskDaily_CanComplete_Res(GS2C_TaskDaily_CanComplete_Res instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(GS2C_TaskDaily_CanComplete_Res))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_TaskDaily_CanComplete_Res), type);
			}
			int errorCode = instance.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(errorCode, dest);
			int taskId = instance.taskId;
			if (taskId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(taskId, dest);
			}
		}

		/// <summary>
		/// Field 1 goes to errorCode and field 2 to taskId; an absent taskId stays at the object's
		/// existing or default value.
		/// </summary>
		private static GS2C_TaskDaily_CanComplete_Res ReadGS2C_TaskDaily_CanComplete_Res(GS2C_TaskDaily_CanComplete_Res value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							GS2C_TaskDaily_CanComplete_Res gS2C_TaskDaily_CanComplete_Res = new GS2C_TaskDaily_CanComplete_Res();
							ProtoReader.NoteObject(gS2C_TaskDaily_CanComplete_Res, source);
							value = gS2C_TaskDaily_CanComplete_Res;
						}
						source.SkipField();
					}
					else
					{
						if (value == null)
						{
							GS2C_TaskDaily_CanComplete_Res gS2C_TaskDaily_CanComplete_Res2 = new GS2C_TaskDaily_CanComplete_Res();
							ProtoReader.NoteObject(gS2C_TaskDaily_CanComplete_Res2, source);
							value = gS2C_TaskDaily_CanComplete_Res2;
						}
						value.taskId = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_TaskDaily_CanComplete_Res gS2C_TaskDaily_CanComplete_Res3 = new GS2C_TaskDaily_CanComplete_Res();
						ProtoReader.NoteObject(gS2C_TaskDaily_CanComplete_Res3, source);
						value = gS2C_TaskDaily_CanComplete_Res3;
					}
					value.errorCode = source.ReadInt32();
				}
			}
			if (value == null)
			{
				GS2C_TaskDaily_CanComplete_Res gS2C_TaskDaily_CanComplete_Res4 = new GS2C_TaskDaily_CanComplete_Res();
				ProtoReader.NoteObject(gS2C_TaskDaily_CanComplete_Res4, source);
				value = gS2C_TaskDaily_CanComplete_Res4;
			}
			return value;
		}

		/// <summary>
		/// Both itemId and count are always written, including zero, so a read-back entry carries
		/// both fields explicitly.
		/// </summary>
		private static void WriteItemInfo(GS2C_TaskDaily_Complete_Res.ItemInfo instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(GS2C_TaskDaily_Complete_Res.ItemInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_TaskDaily_Complete_Res.ItemInfo), type);
			}
			int itemId = instance.itemId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
			int count = instance.count;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(count, dest);
		}

		/// <summary>
		/// When called between StartSubItem and EndSubItem, this reader sees only one item entry
		/// and stops at its end; field 1 is itemId and field 2 is count.
		/// </summary>
		private static GS2C_TaskDaily_Complete_Res.ItemInfo ReadItemInfo(GS2C_TaskDaily_Complete_Res.ItemInfo value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (value == null)
						{
							GS2C_TaskDaily_Complete_Res.ItemInfo itemInfo = new GS2C_TaskDaily_Complete_Res.ItemInfo();
							ProtoReader.NoteObject(itemInfo, source);
							value = itemInfo;
						}
						source.SkipField();
					}
					else
					{
						if (value == null)
						{
							GS2C_TaskDaily_Complete_Res.ItemInfo itemInfo2 = new GS2C_TaskDaily_Complete_Res.ItemInfo();
							ProtoReader.NoteObject(itemInfo2, source);
							value = itemInfo2;
						}
						value.count = source.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						GS2C_TaskDaily_Complete_Res.ItemInfo itemInfo3 = new GS2C_TaskDaily_Complete_Res.ItemInfo();
						ProtoReader.NoteObject(itemInfo3, source);
						value = itemInfo3;
					}
					value.itemId = source.ReadInt32();
				}
			}
			if (value == null)
			{
				GS2C_TaskDaily_Complete_Res.ItemInfo itemInfo4 = new GS2C_TaskDaily_Complete_Res.ItemInfo();
				ProtoReader.NoteObject(itemInfo4, source);
				value = itemInfo4;
			}
			return value;
		}

		/// <summary>
		/// A single-field message whose skillId is always written as field 1.
		/// </summary>
		private static void WriteSkillInfo(GS2C_TaskDaily_Complete_Res.SkillInfo instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(GS2C_TaskDaily_Complete_Res.SkillInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_TaskDaily_Complete_Res.SkillInfo), type);
			}
			int skillId = instance.skillId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skillId, dest);
		}

		/// <summary>
		/// Any number other than 1 is skipped, so only skillId is ever set.
		/// </summary>
		private static GS2C_TaskDaily_Complete_Res.SkillInfo ReadSkillInfo(GS2C_TaskDaily_Complete_Res.SkillInfo value, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (value == null)
					{
						GS2C_TaskDaily_Complete_Res.SkillInfo skillInfo = new GS2C_TaskDaily_Complete_Res.SkillInfo();
						ProtoReader.NoteObject(skillInfo, source);
						value = skillInfo;
					}
					source.SkipField();
				}
				else
				{
					if (value == null)
					{
						GS2C_TaskDaily_Complete_Res.SkillInfo skillInfo2 = new GS2C_TaskDaily_Complete_Res.SkillInfo();
						ProtoReader.NoteObject(skillInfo2, source);
						value = skillInfo2;
					}
					value.skillId = source.ReadInt32();
				}
			}
			if (value == null)
			{
				GS2C_TaskDaily_Complete_Res.SkillInfo skillInfo3 = new GS2C_TaskDaily_Complete_Res.SkillInfo();
				ProtoReader.NoteObject(skillInfo3, source);
				value = skillInfo3;
			}
			return value;
		}

		/// <summary>
		/// Writes fields in ascending order: errorCode always; taskId, rewardExp, rewardMoney and
		/// rewardIngot only when nonzero; newTask as nested field 3 only when non-null; then each
		/// item as field 7 and each skill as field 8.
		/// </summary>
		private static void WriteGS2C_TaskDaily_Complete_Res(GS2C_TaskDaily_Complete_Res instance, ProtoWriter dest)
		{
			Type type = instance.GetType();
			if (type != typeof(GS2C_TaskDaily_Complete_Res))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_TaskDaily_Complete_Res), type);
			}
			int errorCode = instance.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(errorCode, dest);
			int taskId = instance.taskId;
			if (taskId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(taskId, dest);
			}
			// newTask is delegated to WriteTaskDaily_Mes inside a length-prefixed sub-item, so its
			// own field numbers are independent of this message's.
			TaskDaily_Mes newTask = instance.newTask;
			if (newTask != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(newTask, dest);
				MySerialize10.WriteTaskDaily_Mes(newTask, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			int rewardExp = instance.rewardExp;
			if (rewardExp != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rewardExp, dest);
			}
			int rewardMoney = instance.rewardMoney;
			if (rewardMoney != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rewardMoney, dest);
			}
			int rewardIngot = instance.rewardIngot;
			if (rewardIngot != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(rewardIngot, dest);
			}
			// A null items list is skipped without leaving the method, because the skills field
			// still has to be written after it.
			List<GS2C_TaskDaily_Complete_Res.ItemInfo> items = instance.items;
			if (items != null)
			{
				List<GS2C_TaskDaily_Complete_Res.ItemInfo> list = items;
				using (List<GS2C_TaskDaily_Complete_Res.ItemInfo>.Enumerator enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						GS2C_TaskDaily_Complete_Res.ItemInfo current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
						SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
						MySerialize10.WriteItemInfo(current, dest);
						ProtoWriter.EndSubItem(token2, dest);
					}
				}
			}
			List<GS2C_TaskDaily_Complete_Res.SkillInfo> skills = instance.skills;
			// Returning early is possible here only because skills is the last field written; any
			// field added after it would be lost whenever skills is null.
			if (skills == null)
			{
				return;
			}
			List<GS2C_TaskDaily_Complete_Res.SkillInfo> list2 = skills;
			using (List<GS2C_TaskDaily_Complete_Res.SkillInfo>.Enumerator enumerator2 = list2.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					GS2C_TaskDaily_Complete_Res.SkillInfo current2 = enumerator2.Current;
					// Each skill gets its own field-8 header and sub-item, so three skills produce
					// three separate length-prefixed entries.
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(current2, dest);
					MySerialize10.WriteSkillInfo(current2, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			}
		}
	}
