/*
 * Encodes and decodes several server-to-client reply messages in the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each message type has a
 * Write method that emits its fields in ascending field-number order and a Read method that loops
 * over incoming field headers and switches on the field number. Nested messages and list elements
 * are length-delimited sub-items, so the outer method calls the matching inner Write or Read
 * helper between StartSubItem and EndSubItem, and those calls must stay paired. The static methods
 * share no state; everything flows through the writer or reader passed in.
 */
using System;
using System.Collections.Generic;

public sealed partial class MySerialize10 : ProtoBuf.Meta.TypeModel {
    readonly Type[] knownTypes;
    
    /// <summary>
    /// Writes the reply as a flat sequence of fields into dest. errorCode at field 1 is written
    /// even when it is zero. Every other scalar is left out when it equals its default of 0 or
    /// false. A reader that merges into an existing instance therefore keeps its earlier value for
    /// any omitted field. For example, errorCode 0 with roleRank 0 produces only the bytes 0x08
    /// 0x00 for fields 1 and 2.
    /// </summary>
    private static void WriteGS2C_Send_Degree_Up_Res(rennotia.GS2C_Send_Degree_Up_Res message, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact declared type passes this check, because this method writes just the
        // fields listed below. An instance of any subclass goes to ThrowUnexpectedSubtype, which
        // raises an exception before any bytes are written.
        if(((object)((object)message)).GetType() != typeof(rennotia.GS2C_Send_Degree_Up_Res)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Degree_Up_Res), ((object)((object)message)).GetType());
        }
        int errorCode;
        // errorCode has no zero check, so field 1 is present in every encoded reply of this type.
        errorCode = message.errorCode;
        // The header for field 1 with the varint wire type is (1 << 3) | 0 = 0x08, and the value
        // follows as a varint. Under protobuf int32 rules, a negative code is sign-extended and
        // takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        int roleRank;
        roleRank = message.roleRank;
        // Zero is skipped. A reader that sees no field 2 leaves roleRank as its target holds it,
        // which is 0 for a freshly created instance.
        if(roleRank != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(roleRank, dest);
        }
        int roleFeat;
        roleFeat = message.roleFeat;
        if(roleFeat != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(roleFeat, dest);
        }
        int nextLevelFeat;
        nextLevelFeat = message.nextLevelFeat;
        if(nextLevelFeat != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(nextLevelFeat, dest);
        }
        int commandUp;
        commandUp = message.commandUp;
        if(commandUp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(commandUp, dest);
        }
        int intelligenceUp;
        intelligenceUp = message.intelligenceUp;
        if(intelligenceUp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(intelligenceUp, dest);
        }
        int chivalrousUp;
        chivalrousUp = message.chivalrousUp;
        if(chivalrousUp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(chivalrousUp, dest);
        }
        int maxLifeUp;
        maxLifeUp = message.maxLifeUp;
        if(maxLifeUp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(maxLifeUp, dest);
        }
        int itemId;
        itemId = message.itemId;
        if(itemId != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
        }
        // A null list and an empty list both write nothing, so the two cannot be told apart on the
        // wire.
        if(message.skillList != null) {
            System.Collections.Generic.IEnumerator<System.Int32> enumerator;
            // The list is walked through its generic enumerator, so ids go out in enumeration
            // order and the reader appends them back in that same order.
            enumerator = ((System.Collections.Generic.IEnumerable<System.Int32>)message.skillList).GetEnumerator();
            // The finally block disposes the enumerator even if a write throws partway through the
            // list.
            try {
                while(enumerator.MoveNext()) {
                    int skillId;
                    skillId = (System.Int32)enumerator.Current;
                    // Each id gets its own header, 0x50 for field 10 as a varint, which is the
                    // unpacked form. Zero ids are written too, because the scalar zero check does
                    // not apply to list elements.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(skillId, dest);
                }
            }
            finally {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        // Each ship becomes its own field 11 entry with header (11 << 3) | 2 = 0x5A, the
        // length-delimited wire type. A null list contributes no bytes.
        if(message.warshipInfos != null) {
            System.Collections.Generic.IEnumerator<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> enumerator;
            enumerator = ((System.Collections.Generic.IEnumerable<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info>)message.warshipInfos).GetEnumerator();
            try {
                while(enumerator.MoveNext()) {
                    rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info item;
                    item = (rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token;
                    // StartSubItem opens a frame for the nested bytes, and EndSubItem closes it so
                    // the writer can record their length. The pair must bracket exactly one
                    // WriteWarShip_Basic_Info call, or the length prefix will not match the
                    // content.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)item), dest);
                    WriteWarShip_Basic_Info(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        bool isAtOnceShow;
        isAtOnceShow = message.isAtOnceShow;
        // Only true is written, as header 0x60 followed by the value 1. False is the default and
        // is omitted.
        if(isAtOnceShow) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isAtOnceShow, dest);
        }
        int maxShipNumberUp;
        maxShipNumberUp = message.maxShipNumberUp;
        // Like the other optional counts, a zero here produces no field 13 at all.
        if(maxShipNumberUp != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(maxShipNumberUp, dest);
        }
    }
    
    /// <summary>
    /// Builds the reply from the stream, or fills in the instance passed as message. The instance is
    /// created lazily when the first field arrives. Fields may arrive in any order, and if a field
    /// appears more than once, the last value read replaces the earlier ones.
    /// </summary>
    private static rennotia.GS2C_Send_Degree_Up_Res ReadGS2C_Send_Degree_Up_Res(rennotia.GS2C_Send_Degree_Up_Res message, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream, or at the end of the current
        // sub-item when this runs nested, which ends the loop. Each positive field number goes to
        // its case, and any unlisted number falls to default.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    // Every case repeats this guard so an instance exists before any member is
                    // assigned. NoteObject registers the new instance with the reader immediately
                    // after construction, before any of its fields are read.
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int errorCode;
                    // ReadInt32 decodes the varint, and a ten-byte negative value from the writer
                    // comes back as the same negative int.
                    errorCode = source.ReadInt32();
                    message.errorCode = errorCode;
                    break;
                }
                case 2: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int roleRank;
                    roleRank = source.ReadInt32();
                    message.roleRank = roleRank;
                    break;
                }
                case 3: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int roleFeat;
                    roleFeat = source.ReadInt32();
                    message.roleFeat = roleFeat;
                    break;
                }
                case 4: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int nextLevelFeat;
                    nextLevelFeat = source.ReadInt32();
                    message.nextLevelFeat = nextLevelFeat;
                    break;
                }
                case 5: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int commandUp;
                    commandUp = source.ReadInt32();
                    message.commandUp = commandUp;
                    break;
                }
                case 6: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int intelligenceUp;
                    intelligenceUp = source.ReadInt32();
                    message.intelligenceUp = intelligenceUp;
                    break;
                }
                case 7: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int chivalrousUp;
                    chivalrousUp = source.ReadInt32();
                    message.chivalrousUp = chivalrousUp;
                    break;
                }
                case 8: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int maxLifeUp;
                    maxLifeUp = source.ReadInt32();
                    message.maxLifeUp = maxLifeUp;
                    break;
                }
                case 9: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int itemId;
                    itemId = source.ReadInt32();
                    message.itemId = itemId;
                    break;
                }
                case 10: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    System.Collections.Generic.List<System.Int32> skillList;
                    // An existing list on the message is reused, so repeated occurrences of field
                    // 10 keep appending to it. When the message's list is null, a fresh local list
                    // is created here instead.
                    skillList = message.skillList;
                    if(skillList == null) skillList = new System.Collections.Generic.List<System.Int32>();
                    // Two encodings are accepted. A non-String wire type means one value per
                    // header (unpacked), and the String wire type means a packed block of varints
                    // under a single header.
                    if(source.WireType != global::ProtoBuf.WireType.String) {
                        int repeatedField;
                        // Remembers field 10 so that TryReadFieldHeader consumes the next header
                        // only when it repeats the same number. For the bytes 0x50 0x05 0x50 0x07
                        // 0x18, the loop reads 5 and 7 and then stops at 0x18, leaving field 3 to
                        // the outer loop.
                        repeatedField = source.FieldNumber;
                        do {
                            int skillId;
                            skillId = source.ReadInt32();
                            // Every value is appended, including zero and duplicates; nothing is
                            // filtered on read.
                            skillList.Add(skillId);
                        } while(source.TryReadFieldHeader(repeatedField));
                    } else {
                        global::ProtoBuf.SubItemToken token;
                        // In the packed form, StartSubItem enters the length-delimited block and
                        // HasSubValue returns true until its bytes are used up. For example, 0x52
                        // 0x02 0x05 0x07 yields ids 5 and 7.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                            int skillId;
                            skillId = source.ReadInt32();
                            skillList.Add(skillId);
                        }
                        // EndSubItem must follow the inner loop so the reader returns to the outer
                        // message's bounds before the next header is read.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                }
                case 11: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    System.Collections.Generic.List<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> warshipInfos;
                    // The same reuse rule as skillList applies: an existing list keeps growing
                    // across repeated runs of field 11, and a null one is replaced by a new local
                    // list.
                    warshipInfos = message.warshipInfos;
                    if(warshipInfos == null) warshipInfos = new System.Collections.Generic.List<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info>();
                    int repeatedField;
                    // The do-while consumes one run of consecutive field 11 entries. A field 11
                    // that reappears after some other field comes back through the switch and
                    // appends again.
                    repeatedField = source.FieldNumber;
                    do {
                        rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info created;
                        global::ProtoBuf.SubItemToken token;
                        // Each element lives in its own length-delimited block, so the reader
                        // enters it, decodes one ship, and leaves it before appending.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes ReadWarShip_Basic_Info create and register a fresh
                        // instance. Because that reader always returns an instance, even a
                        // zero-length element block adds one default ship to the list.
                        created = ReadWarShip_Basic_Info(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        warshipInfos.Add(created);
                    } while(source.TryReadFieldHeader(repeatedField));
                    break;
                }
                case 12: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    bool isAtOnceShow;
                    // ReadBoolean treats any nonzero varint as true, matching the writer, which
                    // only ever sends the value 1.
                    isAtOnceShow = source.ReadBoolean();
                    message.isAtOnceShow = isAtOnceShow;
                    break;
                }
                case 13: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int maxShipNumberUp;
                    maxShipNumberUp = source.ReadInt32();
                    message.maxShipNumberUp = maxShipNumberUp;
                    break;
                }
                default: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    // Unknown field numbers still create the instance. SkipField then discards the
                    // value according to its wire type, so a stream carrying extra fields still
                    // decodes the known ones.
                    source.SkipField();
                    break;
                }
            }
        }
        // This is reached when the stream held no fields at all and no instance was passed in. The
        // method then returns a default instance rather than null.
        if((object)message == (object)null) {
            rennotia.GS2C_Send_Degree_Up_Res created;
            created = new rennotia.GS2C_Send_Degree_Up_Res();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// errorCode is always written at field 1. Each Company_Info in companyList then follows as its
    /// own length-delimited field 2 entry encoded by WriteCompany_Info. A null list adds nothing
    /// after field 1.
    /// </summary>
    private static void WriteGS2C_Search_Company_Res(rennotia.GS2C_Search_Company_Res message, global::ProtoBuf.ProtoWriter dest) {
        if(((object)((object)message)).GetType() != typeof(rennotia.GS2C_Search_Company_Res)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Search_Company_Res), ((object)((object)message)).GetType());
        }
        int errorCode;
        errorCode = message.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        if(message.companyList != null) {
            System.Collections.Generic.IEnumerator<rennotia.Company_Info> enumerator;
            enumerator = ((System.Collections.Generic.IEnumerable<rennotia.Company_Info>)message.companyList).GetEnumerator();
            try {
                while(enumerator.MoveNext()) {
                    rennotia.Company_Info item;
                    item = (rennotia.Company_Info)enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token;
                    // StartSubItem pairs with the EndSubItem below, so each company's bytes are
                    // framed with their length and the reader can find where one entry ends.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)item), dest);
                    WriteCompany_Info(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
    }
    
    /// <summary>
    /// Mirrors the writer: field 1 sets errorCode, each field 2 block is decoded by
    /// ReadCompany_Info, and other fields are skipped. With an empty stream and a null message, the
    /// result is still a new instance.
    /// </summary>
    private static rennotia.GS2C_Search_Company_Res ReadGS2C_Search_Company_Res(rennotia.GS2C_Search_Company_Res message, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Search_Company_Res created;
                        created = new rennotia.GS2C_Search_Company_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int errorCode;
                    errorCode = source.ReadInt32();
                    message.errorCode = errorCode;
                    break;
                }
                case 2: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Search_Company_Res created;
                        created = new rennotia.GS2C_Search_Company_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    System.Collections.Generic.List<rennotia.Company_Info> companyList;
                    // An existing companyList is reused so later runs of field 2 append to it. A
                    // null one is replaced by a new local list.
                    companyList = message.companyList;
                    if(companyList == null) companyList = new System.Collections.Generic.List<rennotia.Company_Info>();
                    int repeatedField;
                    // Reads while the next header is again field 2, so a run of companies is
                    // handled in one pass through this case. Any other header ends the run and
                    // goes back to the outer loop.
                    repeatedField = source.FieldNumber;
                    do {
                        rennotia.Company_Info companyInfo;
                        global::ProtoBuf.SubItemToken token;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        companyInfo = ReadCompany_Info(null, source);
                        // The block must be closed before the next TryReadFieldHeader, otherwise
                        // the reader would still be bounded by the company's length.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        companyList.Add(companyInfo);
                    } while(source.TryReadFieldHeader(repeatedField));
                    break;
                }
                default: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Search_Company_Res created;
                        created = new rennotia.GS2C_Search_Company_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if((object)message == (object)null) {
            rennotia.GS2C_Search_Company_Res created;
            created = new rennotia.GS2C_Search_Company_Res();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// Writes one ship's fields inside the sub-item frame opened by the caller. roleWarshipId is a
    /// 64-bit varint at field 1, warshipRank sits at field 2, and isAdmiral at field 3, each left
    /// out when it is 0 or false. A ship with all default values writes no bytes, so its frame has
    /// length zero.
    /// </summary>
    private static void WriteWarShip_Basic_Info(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info message, global::ProtoBuf.ProtoWriter dest) {
        if(((object)((object)message)).GetType() != typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info), ((object)((object)message)).GetType());
        }
        long roleWarshipId;
        roleWarshipId = message.roleWarshipId;
        // The comparison is against 0L to keep the full 64-bit id. For example, id 300 is written
        // as header 0x08 followed by the varint bytes 0xAC 0x02.
        if(roleWarshipId != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(roleWarshipId, dest);
        }
        int warshipRank;
        warshipRank = message.warshipRank;
        if(warshipRank != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(warshipRank, dest);
        }
        bool isAdmiral;
        isAdmiral = message.isAdmiral;
        if(isAdmiral) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isAdmiral, dest);
        }
    }
    
    /// <summary>
    /// Because this runs inside a sub-item, ReadFieldHeader returns 0 at the end of that ship's
    /// block rather than at the end of the whole stream. The loop therefore reads exactly one
    /// ship's fields.
    /// </summary>
    private static rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info message, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    long roleWarshipId;
                    // ReadInt64 restores the full 64-bit id written by WriteInt64, so values above
                    // the int range round-trip unchanged.
                    roleWarshipId = source.ReadInt64();
                    message.roleWarshipId = roleWarshipId;
                    break;
                }
                case 2: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int warshipRank;
                    warshipRank = source.ReadInt32();
                    message.warshipRank = warshipRank;
                    break;
                }
                case 3: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    bool isAdmiral;
                    isAdmiral = source.ReadBoolean();
                    message.isAdmiral = isAdmiral;
                    break;
                }
                // Unknown numbers inside a ship block are skipped without leaving the block, and
                // the enclosing EndSubItem still lines up.
                default: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info created;
                        created = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // For a zero-length ship block, this is where the instance gets created, so the list
        // reader always appends a non-null element.
        if((object)message == (object)null) {
            rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info created;
            created = new rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// errorCode, emailId and emailType are written unconditionally, even when zero, unlike
    /// roleRank and similar fields above. Only title is optional, and it is left out only when it
    /// is null.
    /// </summary>
    private static void WriteGS2C_Send_Email_Res(rennotia.GS2C_Send_Email_Res message, global::ProtoBuf.ProtoWriter dest) {
        if(((object)((object)message)).GetType() != typeof(rennotia.GS2C_Send_Email_Res)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Send_Email_Res), ((object)((object)message)).GetType());
        }
        int errorCode;
        errorCode = message.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        long emailId;
        emailId = message.emailId;
        // The header for field 2 as a varint is 0x10. An emailId of 0 still costs two bytes, 0x10
        // 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(emailId, dest);
        int emailType;
        emailType = message.emailType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(emailType, dest);
        string title;
        title = message.title;
        // Only null is skipped. Any other title is written with header (4 << 3) | 2 = 0x22,
        // followed by its length and UTF-8 bytes.
        if(title != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(title, dest);
        }
    }
    
    /// <summary>
    /// Reads fields 1 to 4 back into the same members, creating the instance on the first field.
    /// Unknown numbers are skipped, and an empty stream still yields a new instance.
    /// </summary>
    private static rennotia.GS2C_Send_Email_Res ReadGS2C_Send_Email_Res(rennotia.GS2C_Send_Email_Res message, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Email_Res created;
                        created = new rennotia.GS2C_Send_Email_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int errorCode;
                    errorCode = source.ReadInt32();
                    message.errorCode = errorCode;
                    break;
                }
                case 2: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Email_Res created;
                        created = new rennotia.GS2C_Send_Email_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    long emailId;
                    // The emailId is decoded as 64 bits to match the WriteInt64 call in the
                    // writer.
                    emailId = source.ReadInt64();
                    message.emailId = emailId;
                    break;
                }
                case 3: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Email_Res created;
                        created = new rennotia.GS2C_Send_Email_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int emailType;
                    emailType = source.ReadInt32();
                    message.emailType = emailType;
                    break;
                }
                case 4: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Email_Res created;
                        created = new rennotia.GS2C_Send_Email_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    string title;
                    title = source.ReadString();
                    // A null result leaves any title already on the message in place instead of
                    // clearing it.
                    if(title != null) message.title = title;
                    break;
                }
                default: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Send_Email_Res created;
                        created = new rennotia.GS2C_Send_Email_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        if((object)message == (object)null) {
            rennotia.GS2C_Send_Email_Res created;
            created = new rennotia.GS2C_Send_Email_Res();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
            message = created;
        }
        return message;
    }
    
    /// <summary>
    /// errorCode is always written at field 1. Fields 2 to 8 are each omitted when they are 0 or
    /// false, and girlId at field 6 is the one 64-bit varint among them.
    /// </summary>
    private static void WriteGS2C_Shop_Buy_Res(rennotia.GS2C_Shop_Buy_Res message, global::ProtoBuf.ProtoWriter dest) {
        if(((object)((object)message)).GetType() != typeof(rennotia.GS2C_Shop_Buy_Res)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Buy_Res), ((object)((object)message)).GetType());
        }
        int errorCode;
        errorCode = message.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        int itemId;
        itemId = message.itemId;
        // Since fields 2 to 8 are omitted at zero, a purchase reply with only an error code
        // encodes to just 0x08 and the code's varint.
        if(itemId != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
        }
        int limitCount;
        limitCount = message.limitCount;
        if(limitCount != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(limitCount, dest);
        }
        int haveBuyCount;
        haveBuyCount = message.haveBuyCount;
        if(haveBuyCount != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(haveBuyCount, dest);
        }
        int shopId;
        shopId = message.shopId;
        if(shopId != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(shopId, dest);
        }
        long girlId;
        girlId = message.girlId;
        // The comparison uses 0L because girlId is a long. A nonzero id is written with header
        // 0x30 and a 64-bit varint.
        if(girlId != 0L) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(girlId, dest);
        }
        bool isFirstGet;
        isFirstGet = message.isFirstGet;
        if(isFirstGet) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isFirstGet, dest);
        }
        int itemNum;
        itemNum = message.itemNum;
        if(itemNum != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemNum, dest);
        }
    }
    
    /// <summary>
    /// Reads fields 1 to 8 into the same members. Zero values are never sent for fields 2 to 8, so
    /// an instance passed in keeps its earlier values for those fields, while a freshly created one
    /// holds defaults.
    /// </summary>
    private static rennotia.GS2C_Shop_Buy_Res ReadGS2C_Shop_Buy_Res(rennotia.GS2C_Shop_Buy_Res message, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int errorCode;
                    errorCode = source.ReadInt32();
                    message.errorCode = errorCode;
                    break;
                }
                case 2: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int itemId;
                    itemId = source.ReadInt32();
                    message.itemId = itemId;
                    break;
                }
                case 3: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int limitCount;
                    limitCount = source.ReadInt32();
                    message.limitCount = limitCount;
                    break;
                }
                case 4: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int haveBuyCount;
                    haveBuyCount = source.ReadInt32();
                    message.haveBuyCount = haveBuyCount;
                    break;
                }
                case 5: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int shopId;
                    shopId = source.ReadInt32();
                    message.shopId = shopId;
                    break;
                }
                case 6: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    long girlId;
                    // The girlId is decoded with ReadInt64, matching the 64-bit write in the
                    // writer.
                    girlId = source.ReadInt64();
                    message.girlId = girlId;
                    break;
                }
                case 7: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    bool isFirstGet;
                    // Any nonzero varint reads as true; the writer only sends 1, and only for
                    // true.
                    isFirstGet = source.ReadBoolean();
                    message.isFirstGet = isFirstGet;
                    break;
                }
                case 8: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    int itemNum;
                    itemNum = source.ReadInt32();
                    message.itemNum = itemNum;
                    break;
                }
                default: {
                    if((object)message == (object)null) {
                        rennotia.GS2C_Shop_Buy_Res created;
                        created = new rennotia.GS2C_Shop_Buy_Res();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
                        message = created;
                    }
                    // Extra field numbers are discarded by wire type, so the known fields still
                    // decode around them.
                    source.SkipField();
                    break;
                }
            }
        }
        if((object)message == (object)null) {
            rennotia.GS2C_Shop_Buy_Res created;
            created = new rennotia.GS2C_Shop_Buy_Res();
            global::ProtoBuf.ProtoReader.NoteObject(((object)created), source);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes errorCode first, then each goods entry as a length-delimited field 2 sub-message
    /// through WriteShop_Goods. After that come shopId, refreshTime and refreshMoney, which are
    /// written even when zero, and finally shopName at field 6 unless it is null. Field numbers
    /// stay ascending, so the goods entries always sit between fields 1 and 3 in the output.
    /// </summary>
    private static void WriteGS2C_Shop_Get_Goods_Res(rennotia.GS2C_Shop_Get_Goods_Res message, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)((object)message)).GetType() != typeof(rennotia.GS2C_Shop_Get_Goods_Res))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Shop_Get_Goods_Res), ((object)((object)message)).GetType());
        }
        int errorCode;
        errorCode = message.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(errorCode, dest);
        // A null goods list writes nothing for field 2, which produces the same bytes as an empty
        // list.
        if (message.goods != null)
        {
            System.Collections.Generic.IEnumerator<rennotia.Shop_Goods> enumerator;
            enumerator = ((System.Collections.Generic.IEnumerable<rennotia.Shop_Goods>)message.goods).GetEnumerator();
            // The finally block guarantees the enumerator is disposed even if encoding one of the
            // goods throws.
            try
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Shop_Goods item;
                    item = (rennotia.Shop_Goods)enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token;
                    // Each item is framed by its own StartSubItem and EndSubItem pair, so one
                    // length prefix covers exactly one WriteShop_Goods call.
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(((object)item), dest);
                    WriteShop_Goods(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                ((System.IDisposable)enumerator).Dispose();
            }
        }
        int shopId;
        shopId = message.shopId;
        // shopId is written even when zero, so field 3 is present in every encoded reply of this
        // type.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(shopId, dest);
        long refreshTime;
        refreshTime = message.refreshTime;
        // refreshTime is a 64-bit varint with header (4 << 3) | 0 = 0x20. A value of 0 still
        // produces 0x20 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(refreshTime, dest);
        int refreshMoney;
        refreshMoney = message.refreshMoney;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(refreshMoney, dest);
        string shopName;
        shopName = message.shopName;
        // Only null is skipped. Any other shopName is written under header (6 << 3) | 2 = 0x32 as
        // a length-prefixed string.
        if (shopName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(shopName, dest);
        }
    }
}
