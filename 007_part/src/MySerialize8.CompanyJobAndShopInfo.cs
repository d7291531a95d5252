/*
 * Converts game records to and from the protobuf wire format, one field at a time: company details
 * with a nested list of departments, job industries, job items, magazine entries, magic slots,
 * shop orders and departments. Each Write method first checks that the object is exactly its
 * declared type. It then emits every field as a header (field number plus wire type) followed by
 * the value, leaving some fields out when they hold zero, false, null or an empty string. Each
 * Read method loops over field headers until the reader reports none left, creating the target
 * object lazily and skipping field numbers it does not know. ReadCompany_Info calls
 * ReadDepartment_Info once per nested department entry, and GetKeyImpl maps a type to its position
 * in knownTypes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using System.Collections.Generic;

public sealed partial class MySerialize8 : TypeModel {
    /// <summary>
    /// Fills obj, or a new Company_Info when obj is null, from the current message. Each field
    /// number selects one member. Fields may arrive in any order, and a scalar field that appears
    /// twice keeps the later value because each case simply assigns.
    /// </summary>
    private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info obj, ProtoBuf.ProtoReader reader){
        int field;
        // ReadFieldHeader also records the wire type that the following Read call decodes with; a
        // result of 0 means the message, or the enclosing sub-item, has no more fields, which ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is built only when the first field arrives, so an object passed
                    // in by the caller is updated in place. NoteObject registers a new instance
                    // with the reader before any member is set on it.
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // Read as a 64-bit varint, so an id beyond the int range, e.g. 5000000000,
                    // keeps its full value.
                    obj.companyId = reader.ReadInt64();
                    break;
                case 2:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Company_Info nameTarget = obj;
                    // The null check below keeps the existing companyName when no string comes
                    // back, while a zero-length string still replaces it with an empty value.
                    string nameValue = reader.ReadString();
                    if (nameValue != null)
                    {
                        nameTarget.companyName = nameValue;
                    }
                    break;
                case 3:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.companyRank = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.companyExp = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.staffNum = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.capitalNum = reader.ReadInt32();
                    break;
                case 7:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.chairmanId = reader.ReadInt64();
                    break;
                case 8:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Company_Info chairmanTarget = obj;
                    // Same null guard as companyName: only a non-null value replaces chairmanName.
                    string chairmanValue = reader.ReadString();
                    if (chairmanValue != null)
                    {
                        chairmanTarget.chairmanName = chairmanValue;
                    }
                    break;
                case 9:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Company_Info noticeTarget = obj;
                    // Same null guard again, so notice is only ever overwritten by a real string.
                    string noticeValue = reader.ReadString();
                    if (noticeValue != null)
                    {
                        noticeTarget.notice = noticeValue;
                    }
                    break;
                case 10:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // Entries are appended to the current departmentInfo list, or to a fresh list
                    // when that member is null.
                    List<rennotia.Department_Info> list = obj.departmentInfo;
                    if (list == null)
                    {
                        list = new List<rennotia.Department_Info>();
                    }
                    // The field number is kept so the loop below can take every consecutive entry
                    // of field 10 in one pass; e.g. three back-to-back department entries give
                    // three Add calls before the switch sees the next field.
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // field number; any other header is left for the outer while loop to read.
                    do
                    {
                        List<rennotia.Department_Info> items = list;
                        // StartSubItem reads the length prefix and limits the reader to that
                        // nested message, so ReadDepartment_Info stops at its end. EndSubItem must
                        // follow before the next header is read, to restore the outer limit.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes each entry a new Department_Info instead of
                        // overwriting a single instance.
                        rennotia.Department_Info item = ReadDepartment_Info(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 11:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.isAllowJoin = reader.ReadBoolean();
                    break;
                case 12:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.ranking = reader.ReadInt32();
                    break;
                // Unknown field numbers land here; the object is still created so the result is
                // never null even if every field is unknown.
                default:
                    if(obj == null)
                    {
                        rennotia.Company_Info created = new rennotia.Company_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // SkipField uses the wire type from the header to step over the value, so
                    // unknown varint, fixed or length-delimited fields are all passed over without
                    // breaking the loop.
                    reader.SkipField();
                    break;
            }
        }
        // Reached with obj still null only when the message held no fields and no object was
        // passed in, so an empty message yields a fresh Company_Info rather than null.
        if(obj == null)
        {
            rennotia.Company_Info created = new rennotia.Company_Info();
            ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes fields 1-4 always and fields 5-7 only when non-zero; ReadJob_Industrys reverses this.
    /// Example: endTime 0, expReward 50, moneyReward 0 emits headers for fields 1, 2, 3, 4 and 6
    /// only.
    /// </summary>
    private static void WriteJob_Industrys(rennotia.Job_Industrys obj, ProtoBuf.ProtoWriter writer){
        // Exact-type check: a subclass could carry members this writer does not know, so
        // ThrowUnexpectedSubtype raises instead of writing a partial record.
        if (obj.GetType() != typeof(rennotia.Job_Industrys))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Job_Industrys), obj.GetType());
        }
        int industry = obj.industry;
        // Variant uses varint encoding: a value below 128 takes one byte, and a negative Int32 is
        // sign-extended to ten bytes. The header for field 1 with this wire type is the single
        // byte 8.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(industry,writer);
        int limitRoleLv = obj.limitRoleLv;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(limitRoleLv,writer);
        int jobId = obj.jobId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(jobId,writer);
        int jobType = obj.jobType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(jobType,writer);
        int endTime = obj.endTime;
        // Zero is left out of the stream. The reader then never assigns endTime, so it keeps
        // whatever value a new Job_Industrys starts with.
        if (endTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(endTime,writer);
        }
        int expReward = obj.expReward;
        // expReward and moneyReward below follow the same zero-omission rule as endTime.
        if (expReward != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(expReward,writer);
        }
        int moneyReward = obj.moneyReward;
        if (moneyReward != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(moneyReward,writer);
        }
    }
    /// <summary>
    /// Mirrors WriteJob_Industrys: field numbers 1-7 map to the same members, any other number is
    /// skipped, and absent fields leave their members untouched.
    /// </summary>
    private static rennotia.Job_Industrys ReadJob_Industrys(rennotia.Job_Industrys obj, ProtoBuf.ProtoReader reader){
        int field;
        // The loop ends when ReadFieldHeader returns 0, at the end of the message or of a sub-item
        // boundary set by a caller.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.industry = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.limitRoleLv = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.jobId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.jobType = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.endTime = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.expReward = reader.ReadInt32();
                    break;
                case 7:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.moneyReward = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        rennotia.Job_Industrys created = new rennotia.Job_Industrys();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            rennotia.Job_Industrys created = new rennotia.Job_Industrys();
            ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Field number 2 is never written: the numbering goes 1, 3, 4, 5. ReadJob_Items has no case 2
    /// either, so a field 2 from another sender falls to the skip branch.
    /// </summary>
    private static void WriteJob_Items(rennotia.Job_Items obj, ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(rennotia.Job_Items))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Job_Items), obj.GetType());
        }
        // job_id, job_type and endTime are always written, even when zero, so every Job_Items
        // costs at least six bytes.
        int jobId = obj.job_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(jobId,writer);
        int jobType = obj.job_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(jobType,writer);
        int endTime = obj.endTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(endTime,writer);
        bool isOpen = obj.isOpen;
        // A false isOpen writes nothing at all, neither header nor value, and the reader then
        // leaves isOpen at its starting value.
        if (isOpen)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isOpen,writer);
        }
        int index = obj.index;
        // index, needMoney and haveDoCount follow the same zero-omission rule as the optional
        // Job_Industrys fields.
        if (index != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(index,writer);
        }
        int needMoney = obj.needMoney;
        if (needMoney != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(needMoney,writer);
        }
        int haveDoCount = obj.haveDoCount;
        if (haveDoCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(haveDoCount,writer);
        }
    }
    /// <summary>
    /// Reads fields 1 and 3-8. A message holding only field 2 still yields a new Job_Items, with
    /// every member untouched because that field is skipped.
    /// </summary>
    private static rennotia.Job_Items ReadJob_Items(rennotia.Job_Items obj, ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.job_id = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.job_type = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.endTime = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // When field 5 is absent this line never runs, which is how a false isOpen
                    // from WriteJob_Items comes back.
                    obj.isOpen = reader.ReadBoolean();
                    break;
                case 6:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.index = reader.ReadInt32();
                    break;
                case 7:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.needMoney = reader.ReadInt32();
                    break;
                case 8:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.haveDoCount = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        rennotia.Job_Items created = new rennotia.Job_Items();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            rennotia.Job_Items created = new rennotia.Job_Items();
            ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Numeric fields themeId, girlId, posId, posTime, createTime and roleId are always written;
    /// partnerGirlid is written only when non-zero. Strings follow two rules: roleName, girlName
    /// and girlCloths are written whenever non-null, even if empty, while partnerGirlname,
    /// partnerGirlcloths, partnerName and companyName are also dropped when empty.
    /// </summary>
    private static void WriteMagazine_Info(rennotia.Magazine_Info obj, ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(rennotia.Magazine_Info))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magazine_Info), obj.GetType());
        }
        int themeId = obj.themeId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(themeId,writer);
        string roleName = obj.roleName;
        // A null roleName produces no field 2, and the reader then keeps its own roleName.
        if (roleName == null)
        {
        }
        else
        {
            // The String wire type writes a length prefix followed by the UTF-8 bytes, so an empty
            // non-null roleName still costs a header and a zero length.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(roleName,writer);
        }
        int girlId = obj.girlId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(girlId,writer);
        string girlName = obj.girlName;
        if (girlName == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4,WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(girlName,writer);
        }
        string girlCloths = obj.girlCloths;
        if (girlCloths == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5,WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(girlCloths,writer);
        }
        string partnerGirlname = obj.partnerGirlname;
        // Both null and empty are omitted here; e.g. an empty partnerGirlname produces no field 6,
        // and on reading the member keeps its starting value rather than becoming empty.
        if (partnerGirlname == null)
        {
        }
        else if (!(partnerGirlname == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6,WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(partnerGirlname,writer);
        }
        int partnerGirlid = obj.partnerGirlid;
        // partnerGirlid is the only optional numeric field of this record; zero writes nothing.
        if (partnerGirlid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(partnerGirlid,writer);
        }
        string partnerGirlcloths = obj.partnerGirlcloths;
        if (partnerGirlcloths == null)
        {
        }
        else if (!(partnerGirlcloths == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8,WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(partnerGirlcloths,writer);
        }
        string partnerName = obj.partnerName;
        if (partnerName == null)
        {
        }
        else if (!(partnerName == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9,WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(partnerName,writer);
        }
        int posId = obj.posId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(posId,writer);
        float posTime = obj.posTime;
        // Fixed32 stores the float as four little-endian bytes whatever its value, so posTime
        // always costs five bytes including its one-byte header.
        ProtoBuf.ProtoWriter.WriteFieldHeader(11,WireType.Fixed32,writer);
        ProtoBuf.ProtoWriter.WriteSingle(posTime,writer);
        string companyName = obj.companyName;
        if (companyName == null)
        {
        }
        else if (!(companyName == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12,WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(companyName,writer);
        }
        // createTime and roleId are 64-bit varints and are written even when zero.
        long createTime = obj.createTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt64(createTime,writer);
        long roleId = obj.roleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt64(roleId,writer);
    }
    /// <summary>
    /// Accepts fields 1-14 in any order. Each string member is assigned only when ReadString
    /// returns non-null, and posTime is read from its fixed four-byte encoding.
    /// </summary>
    private static rennotia.Magazine_Info ReadMagazine_Info(rennotia.Magazine_Info obj, ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.themeId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Magazine_Info roleNameTarget = obj;
                    // Same null guard as the other string members: only a non-null value replaces
                    // roleName.
                    string roleNameValue = reader.ReadString();
                    if (roleNameValue != null)
                    {
                        roleNameTarget.roleName = roleNameValue;
                    }
                    break;
                case 3:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.girlId = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Magazine_Info girlNameTarget = obj;
                    string girlNameValue = reader.ReadString();
                    if (girlNameValue != null)
                    {
                        girlNameTarget.girlName = girlNameValue;
                    }
                    break;
                case 5:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Magazine_Info girlClothsTarget = obj;
                    string girlClothsValue = reader.ReadString();
                    if (girlClothsValue != null)
                    {
                        girlClothsTarget.girlCloths = girlClothsValue;
                    }
                    break;
                case 6:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Magazine_Info partnerGirlnameTarget = obj;
                    string partnerGirlnameValue = reader.ReadString();
                    if (partnerGirlnameValue != null)
                    {
                        partnerGirlnameTarget.partnerGirlname = partnerGirlnameValue;
                    }
                    break;
                case 7:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.partnerGirlid = reader.ReadInt32();
                    break;
                case 8:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Magazine_Info partnerGirlclothsTarget = obj;
                    string partnerGirlclothsValue = reader.ReadString();
                    if (partnerGirlclothsValue != null)
                    {
                        partnerGirlclothsTarget.partnerGirlcloths = partnerGirlclothsValue;
                    }
                    break;
                case 9:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Magazine_Info partnerNameTarget = obj;
                    string partnerNameValue = reader.ReadString();
                    if (partnerNameValue != null)
                    {
                        partnerNameTarget.partnerName = partnerNameValue;
                    }
                    break;
                case 10:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.posId = reader.ReadInt32();
                    break;
                case 11:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // ReadSingle decodes the four-byte value written by WriteSingle for field 11.
                    obj.posTime = reader.ReadSingle();
                    break;
                case 12:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    rennotia.Magazine_Info companyNameTarget = obj;
                    string companyNameValue = reader.ReadString();
                    if (companyNameValue != null)
                    {
                        companyNameTarget.companyName = companyNameValue;
                    }
                    break;
                case 13:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.createTime = reader.ReadInt64();
                    break;
                case 14:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.roleId = reader.ReadInt64();
                    break;
                default:
                    if(obj == null)
                    {
                        rennotia.Magazine_Info created = new rennotia.Magazine_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // Unknown fields are stepped over, so a message carrying extra field numbers
                    // still fills the fourteen known members.
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            rennotia.Magazine_Info created = new rennotia.Magazine_Info();
            ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// slotId and magicId are always written, so a Magic_Slot with both ids below 128 takes exactly
    /// four bytes: header 8, value, header 16, value.
    /// </summary>
    private static void WriteMagic_Slot(rennotia.Magic_Slot obj, ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(rennotia.Magic_Slot))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Magic_Slot), obj.GetType());
        }
        int slotId = obj.slotId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(slotId,writer);
        int magicId = obj.magicId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(magicId,writer);
    }
    /// <summary>
    /// Fields 1 and 2 map to slotId and magicId; other fields are skipped, and an empty message
    /// yields a new Magic_Slot.
    /// </summary>
    private static rennotia.Magic_Slot ReadMagic_Slot(rennotia.Magic_Slot obj, ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null)
                    {
                        rennotia.Magic_Slot created = new rennotia.Magic_Slot();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.slotId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        rennotia.Magic_Slot created = new rennotia.Magic_Slot();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.magicId = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        rennotia.Magic_Slot created = new rennotia.Magic_Slot();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            rennotia.Magic_Slot created = new rennotia.Magic_Slot();
            ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// orderStatus is always written; orderId and orderSlot only when non-zero. Example: status 2,
    /// id 0, slot 3 yields fields 1 and 3, and the reader leaves orderId unset.
    /// </summary>
    private static void WriteShop_Order_Info(rennotia.Shop_Order_Info obj, ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(rennotia.Shop_Order_Info))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Shop_Order_Info), obj.GetType());
        }
        int orderStatus = obj.orderStatus;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(orderStatus,writer);
        int orderId = obj.orderId;
        if (orderId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(orderId,writer);
        }
        int orderSlot = obj.orderSlot;
        if (orderSlot != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(orderSlot,writer);
        }
    }
    /// <summary>
    /// Reverse of WriteShop_Order_Info: fields 1-3 set orderStatus, orderId and orderSlot, and an
    /// absent field leaves its member at the instance's starting value.
    /// </summary>
    private static rennotia.Shop_Order_Info ReadShop_Order_Info(rennotia.Shop_Order_Info obj, ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null)
                    {
                        rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.orderStatus = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.orderId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null)
                    {
                        rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.orderSlot = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            rennotia.Shop_Order_Info created = new rennotia.Shop_Order_Info();
            ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes only the two fields inside one department. ReadCompany_Info reads each department as
    /// a length-delimited sub-item of field 10, so the length prefix is not written here.
    /// </summary>
    private static void WriteDepartment_Info(rennotia.Department_Info obj, ProtoBuf.ProtoWriter writer){
        if (obj.GetType() != typeof(rennotia.Department_Info))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Department_Info), obj.GetType());
        }
        int departmentId = obj.departmentId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(departmentId,writer);
        int departmentGrade = obj.departmentGrade;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(departmentGrade,writer);
    }
    /// <summary>
    /// ReadCompany_Info calls this with null for every department entry, so each call builds its
    /// own instance. It stops at the sub-item boundary set by StartSubItem, because ReadFieldHeader
    /// then returns 0.
    /// </summary>
    private static rennotia.Department_Info ReadDepartment_Info(rennotia.Department_Info obj, ProtoBuf.ProtoReader reader){
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(obj == null)
                    {
                        rennotia.Department_Info created = new rennotia.Department_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.departmentId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null)
                    {
                        rennotia.Department_Info created = new rennotia.Department_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    obj.departmentGrade = reader.ReadInt32();
                    break;
                default:
                    if(obj == null)
                    {
                        rennotia.Department_Info created = new rennotia.Department_Info();
                        ProtoReader.NoteObject(created,reader);
                        obj = created;
                    }
                    // Skipping keeps the reader aligned inside the sub-item, so EndSubItem in the
                    // caller finds the reader at the boundary.
                    reader.SkipField();
                    break;
            }
        }
        if(obj == null)
        {
            rennotia.Department_Info created = new rennotia.Department_Info();
            ProtoReader.NoteObject(created,reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Returns the position of type in knownTypes, or -1 when the type is not there, as
    /// Array.IndexOf does for a missing item. A type listed twice maps to its first position.
    /// </summary>
    protected override int GetKeyImpl(System.Type type){
        return System.Array.IndexOf<System.Type>(this.knownTypes,type);
    }
}
