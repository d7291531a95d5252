/*
 * Reads and writes a general's record and the parts of a girl's record in the protobuf wire
 * format, as static members of a TypeModel subclass. Each Write method accepts only its exact
 * declared type. It then writes fields in ascending field-number order, and wraps each nested
 * object and each list entry in a length-delimited sub-item whose token must be closed before the
 * next field is written. Each Read method loops over field headers until the current message ends,
 * creates its object lazily, merges nested values into objects the instance already holds, and
 * skips unknown field numbers. Many zero, false, null or empty values are never written, so a read
 * leaves those fields at whatever the target object already held.
 */
using scg = global::System.Collections.Generic;

public sealed partial class MySerialize1 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes eleven fields. Field 1 is always written. Fields 2 to 5, 8 and 9 are nested objects
    /// written only when non-null. Fields 6 and 7 are repeated lists of Item_Pack. Field 10 is a
    /// string written only when non-empty. Field 11 is an integer written only when non-zero.
    /// ReadRole_General undoes this by field number, so the order here is a convention rather than
    /// a requirement of the reader.
    /// </summary>
    private static void WriteRole_General(global::rennotia.Role_General instanceField, global::ProtoBuf.ProtoWriter destination)
    {
            // A subclass instance is refused rather than written in the base shape, because the
            // fields below cover only this exact type. A null instance already fails at GetType,
            // so callers must pass a real object.
            if (((object)(instanceField)).GetType() != typeof(global::rennotia.Role_General)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General), ((object)(instanceField)).GetType());
            
            // generalListId has no default check, so field 1 is present even when the value is 0,
            // and a reader always overwrites its target's value. Compare field 11 at the end,
            // which is dropped at 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            	            // WriteInt64 emits the value as a varint, which matches the Variant
            	            // wire type named in the header just written.
            	            global::ProtoBuf.ProtoWriter.WriteInt64(((System.Int64)(instanceField.generalListId)), destination);
            
            if ((object)((System.Object)(instanceField.roleGeneralBase)) != null)
            {
                var roleGeneralBase = instanceField.roleGeneralBase;
                if (roleGeneralBase != null)
                {
                // Nested objects use the String wire type, which means length-delimited. The
                // header, StartSubItem, the nested body and EndSubItem must run in this order,
                // because the token from StartSubItem is what EndSubItem uses to close the
                // length-prefixed region.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(roleGeneralBase, destination);
                    // The nested writer emits only the inner fields. The enclosing field number
                    // and length framing belong to this method.
                    WriteRole_General_Base(roleGeneralBase, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
            }
            }
            if ((object)((System.Object)(instanceField.roleGeneralDegree)) != null)
            {
                var roleGeneralDegree = instanceField.roleGeneralDegree;
                if (roleGeneralDegree != null)
                {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(roleGeneralDegree, destination);
                    WriteRole_General_Degree(roleGeneralDegree, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
            }
            }
            if ((object)((System.Object)(instanceField.roleGeneralProperty)) != null)
            {
                var roleGeneralProperty = instanceField.roleGeneralProperty;
                if (roleGeneralProperty != null)
                {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(roleGeneralProperty, destination);
                    WriteRole_General_Property(roleGeneralProperty, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
            }
            }
            if ((object)((System.Object)(instanceField.roleGeneralSkill)) != null)
            {
                var roleGeneralSkill = instanceField.roleGeneralSkill;
                if (roleGeneralSkill != null)
                {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(roleGeneralSkill, destination);
                    WriteRole_General_Skill(roleGeneralSkill, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
            }
            }
            // This is a repeated field written unpacked: each entry gets its own field-6 header
            // and sub-item, so a list of three items produces three headers. An empty list writes
            // nothing at all, so on the wire it looks the same as a null list.
            if ((object)((System.Object)(instanceField.roleGeneralEquipmentList)) != null)
            {
                var roleGeneralEquipmentList = instanceField.roleGeneralEquipmentList;
            if (roleGeneralEquipmentList != null)
            {
                foreach (var item in roleGeneralEquipmentList)
                {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, destination);
                    // Equipment entries and army-soul entries both go through WriteItem_Pack. Only
                    // the field number, 6 or 7, tells the two lists apart on the wire.
                    WriteItem_Pack(item, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
                }
            }
            }
            if ((object)((System.Object)(instanceField.roleGeneralArmySoulList)) != null)
            {
                var roleGeneralArmySoulList = instanceField.roleGeneralArmySoulList;
            if (roleGeneralArmySoulList != null)
            {
                foreach (var item in roleGeneralArmySoulList)
                {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, destination);
                    WriteItem_Pack(item, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
                }
            }
            }
            if ((object)((System.Object)(instanceField.roleGeneralCulture)) != null)
            {
                var roleGeneralCulture = instanceField.roleGeneralCulture;
                if (roleGeneralCulture != null)
                {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(roleGeneralCulture, destination);
                    WriteRole_General_Culture(roleGeneralCulture, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
            }
            }
            if ((object)((System.Object)(instanceField.roleGeneralPharmacy)) != null)
            {
                var roleGeneralPharmacy = instanceField.roleGeneralPharmacy;
                if (roleGeneralPharmacy != null)
                {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, destination);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(roleGeneralPharmacy, destination);
                    WriteRole_General_Pharmacy(roleGeneralPharmacy, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
            }
            }
            if ((object)((System.Object)(instanceField.usedPotionNumList)) != null)
            {
                var usedPotionNumList = instanceField.usedPotionNumList;
                // Both null and empty strings are skipped. As a result, ReadRole_General never
                // sees field 10 for such a value and leaves usedPotionNumList as the target
                // already had it.
                if (usedPotionNumList != null && usedPotionNumList != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, destination);
                    	                    	global::ProtoBuf.ProtoWriter.WriteString(usedPotionNumList, destination);
                    }
            }
            {var armySoulPoint = ((System.Int32)(instanceField.armySoulPoint));
         // Zero is treated as the default and is not written. Example: when reading into an
         // instance whose armySoulPoint is already 5, data serialized from an object with
         // armySoulPoint 0 leaves it at 5, because field 11 never arrives.
         if (armySoulPoint != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(armySoulPoint, destination);
            }}
    }

    /// <summary>
    /// Reads headers until ReadFieldHeader returns zero or less, which marks the end of this
    /// message. The instance passed in is updated in place when it is non-null; otherwise one is
    /// created. Every path ends with a non-null object, including an empty message.
    /// </summary>
    private static global::rennotia.Role_General ReadRole_General(global::rennotia.Role_General instanceField, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        global::rennotia.Role_General.Role_General_Base existingBase;
        global::ProtoBuf.SubItemToken baseToken;
        global::rennotia.Role_General.Role_General_Degree existingDegree;
        global::ProtoBuf.SubItemToken degreeToken;
        global::rennotia.Role_General.Role_General_Property existingProperty;
        global::ProtoBuf.SubItemToken propertyToken;
        global::rennotia.Role_General.Role_General_Skill existingSkill;
        global::ProtoBuf.SubItemToken skillToken;
        scg::List<global::rennotia.Item_Pack> equipmentList;
        global::ProtoBuf.SubItemToken equipmentToken;
        scg::List<global::rennotia.Item_Pack> armySoulList;
        global::ProtoBuf.SubItemToken armySoulToken;
        global::rennotia.Role_General.Role_General_Culture existingCulture;
        global::ProtoBuf.SubItemToken cultureToken;
        global::rennotia.Role_General.Role_General_Pharmacy existingPharmacy;
        global::ProtoBuf.SubItemToken pharmacyToken;
        string potionText;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is kept and filled instead of replaced. NoteObject
                    // registers a newly created object with the reader right away, before any
                    // nested read runs.
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    // Each field-1 value overwrites the previous one, so if the header appears
                    // twice the last value read wins.
                    instanceField.generalListId = source.ReadInt64();
                    continue;
                case 2:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// The nested object already held is handed to the nested reader, so
                    	// incoming fields merge into it rather than replacing it. Fields missing
                    	// from this sub-message keep their old values.
                    	existingBase = instanceField.roleGeneralBase;
                    	// StartSubItem bounds the nested read to this sub-message's length.
                    	// EndSubItem must follow with the same token before the outer loop reads
                    	// its next header.
                    	baseToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Role_General.Role_General_Base subItem = ReadRole_General_Base(existingBase, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(baseToken, source);
                        // The assignment is skipped when the nested reader returns null, so an
                        // object already held is not cleared.
                        if (subItem != null) instanceField.roleGeneralBase = subItem;
                    }
                    continue;
                case 3:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Same merge pattern as field 2, applied to roleGeneralDegree.
                    	existingDegree = instanceField.roleGeneralDegree;
                    	degreeToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Role_General.Role_General_Degree subItem = ReadRole_General_Degree(existingDegree, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(degreeToken, source);
                        if (subItem != null) instanceField.roleGeneralDegree = subItem;
                    }
                    continue;
                case 4:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Same merge pattern as field 2, applied to roleGeneralProperty.
                    	existingProperty = instanceField.roleGeneralProperty;
                    	propertyToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Role_General.Role_General_Property subItem = ReadRole_General_Property(existingProperty, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(propertyToken, source);
                        if (subItem != null) instanceField.roleGeneralProperty = subItem;
                    }
                    continue;
                case 5:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Same merge pattern as field 2, applied to roleGeneralSkill.
                    	existingSkill = instanceField.roleGeneralSkill;
                    	skillToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Role_General.Role_General_Skill subItem = ReadRole_General_Skill(existingSkill, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(skillToken, source);
                        if (subItem != null) instanceField.roleGeneralSkill = subItem;
                    }
                    continue;
                case 6:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Entries are appended to the list the instance already holds, so reading
                    	// into a populated object extends that list instead of replacing it.
                    	equipmentList = instanceField.roleGeneralEquipmentList;
                    	if (equipmentList == null) equipmentList = new scg::List<global::rennotia.Item_Pack>();
                        	// The current field number is kept so the loop below can keep reading
                        	// entries while the next header carries the same number. Example:
                        	// three field-6 entries in a row are read in a single visit to this
                        	// case. If a field-7 entry sits between them, the loop stops there and
                        	// this case is entered again when field 6 reappears.
                        	int equipmentFieldNumber = source.FieldNumber;
                    	do
                    	{
                    		scg::List<global::rennotia.Item_Pack> targetList = equipmentList;
                    		equipmentToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is read into a fresh object by passing null, so
                            // consecutive entries never merge into one another.
                            global::rennotia.Item_Pack subItem = ReadItem_Pack(null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(equipmentToken, source);
                    		targetList.Add(subItem);
                    	} while (source.TryReadFieldHeader(equipmentFieldNumber));
                    }
                    continue;
                case 7:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Same pattern as field 6, with entries appended to
                    	// roleGeneralArmySoulList and grouped under field 7.
                    	armySoulList = instanceField.roleGeneralArmySoulList;
                    	if (armySoulList == null) armySoulList = new scg::List<global::rennotia.Item_Pack>();
                        	int armySoulFieldNumber = source.FieldNumber;
                    	do
                    	{
                    		scg::List<global::rennotia.Item_Pack> targetList = armySoulList;
                    		armySoulToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Army-soul entries are also read as independent Item_Pack objects,
                            // one per sub-item.
                            global::rennotia.Item_Pack subItem = ReadItem_Pack(null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(armySoulToken, source);
                    		targetList.Add(subItem);
                    	} while (source.TryReadFieldHeader(armySoulFieldNumber));
                    }
                    continue;
                case 8:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Same merge pattern as field 2, applied to roleGeneralCulture.
                    	existingCulture = instanceField.roleGeneralCulture;
                    	cultureToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Role_General.Role_General_Culture subItem = ReadRole_General_Culture(existingCulture, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(cultureToken, source);
                        if (subItem != null) instanceField.roleGeneralCulture = subItem;
                    }
                    continue;
                case 9:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Same merge pattern as field 2, applied to roleGeneralPharmacy.
                    	existingPharmacy = instanceField.roleGeneralPharmacy;
                    	pharmacyToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::rennotia.Role_General.Role_General_Pharmacy subItem = ReadRole_General_Pharmacy(existingPharmacy, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(pharmacyToken, source);
                        if (subItem != null) instanceField.roleGeneralPharmacy = subItem;
                    }
                    continue;
                case 10:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    	potionText = source.ReadString();
                    	// A null result leaves usedPotionNumList unchanged. Any string that is
                    	// read replaces it.
                    	if (potionText != null)
                    {
                        instanceField.usedPotionNumList = potionText;
                    }
                    continue;
                case 11:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_General();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    // Each field-11 value overwrites the last. A 0 can still arrive here from data
                    // this writer did not produce, even though WriteRole_General never emits one.
                    instanceField.armySoulPoint = ((System.Int32)(source.ReadInt32()));
                    continue;
            }
            // Reached only for field numbers outside 1 to 11, because every case ends with
            // continue. The object is still created, so a message holding only unknown fields
            // yields an object rather than null. SkipField then steps over the value according to
            // its wire type.
            if (instanceField == null)
            {
                instanceField = new global::rennotia.Role_General();
                global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
            }
            source.SkipField();
        } // end while
        // A message with no fields at all still returns a new, registered object.
        if (instanceField == null)
        {
            instanceField = new global::rennotia.Role_General();
            global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
        }
        return instanceField;
    }

    /// <summary>
    /// Writes the base record. The name is written only when non-null, fields 2 to 6 are always
    /// written, and fields 7 to 10 are written only when they are not 0 or false.
    /// </summary>
    private static void WriteRole_Girl_Base(global::rennotia.Role_Girl.Role_Girl_Base instanceField, global::ProtoBuf.ProtoWriter destination)
    {
            // Same exact-type check as in WriteRole_General.
            if (((object)(instanceField)).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Base)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Base), ((object)(instanceField)).GetType());
            
            {var girlName = instanceField.GirlName; if (girlName != null)
            {
            // Only null is skipped here, so an empty GirlName is still written, unlike
            // usedPotionNumList.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, destination);
            	            	            global::ProtoBuf.ProtoWriter.WriteString(girlName, destination);
            }}
            // GirlId, GirlTypeId, GirlTon, GirlRank and GirlExp have no default check. They are
            // always present on the wire, so a reader always overwrites them, even with 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, destination);
            	            global::ProtoBuf.ProtoWriter.WriteInt32(((System.Int32)(instanceField.GirlId)), destination);
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, destination);
            	            global::ProtoBuf.ProtoWriter.WriteInt32(((System.Int32)(instanceField.GirlTypeId)), destination);
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, destination);
            	            global::ProtoBuf.ProtoWriter.WriteInt32(((System.Int32)(instanceField.GirlTon)), destination);
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, destination);
            	            global::ProtoBuf.ProtoWriter.WriteInt32(((System.Int32)(instanceField.GirlRank)), destination);
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, destination);
            	            global::ProtoBuf.ProtoWriter.WriteInt32(((System.Int32)(instanceField.GirlExp)), destination);
            
        {var girlNextExp = ((System.Int32)(instanceField.GirlNextExp));
         // From this field on, the default value is omitted. A read into an existing object
         // therefore keeps that object's prior value for every field omitted here.
         if (girlNextExp != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(girlNextExp, destination);
            }}
            {var expLock = ((System.Boolean)(instanceField.ExpLock));
         // ExpLock is written only when true. Reading data whose ExpLock was false therefore
         // cannot turn a true value on an existing object back to false.
         if (expLock != (System.Boolean)false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteBoolean(expLock, destination);
            }}
            {var girlMaxRank = ((System.Int32)(instanceField.GirlMaxRank));
         if (girlMaxRank != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(girlMaxRank, destination);
            }}
            {var girlStatus = ((System.Boolean)(instanceField.girlStatus));
         // girlStatus follows the same rule as ExpLock: only true reaches the wire.
         if (girlStatus != (System.Boolean)false)
        {
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteBoolean(girlStatus, destination);
            }}
    }

    /// <summary>
    /// Uses the same loop as ReadRole_General over fields 1 to 10. There are no nested messages, so
    /// each case overwrites one scalar on the object.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(global::rennotia.Role_Girl.Role_Girl_Base instanceField, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        string girlName;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    	girlName = source.ReadString();
                    	// Only a non-null string replaces GirlName.
                    	if (girlName != null)
                    {
                        instanceField.GirlName = girlName;
                    }
                    continue;
                case 2:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    // Fields 2 to 9 each overwrite a single int or bool; a repeated header leaves
                    // the last value read.
                    instanceField.GirlId = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 3:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.GirlTypeId = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 4:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.GirlTon = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 5:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.GirlRank = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 6:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.GirlExp = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 7:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.GirlNextExp = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 8:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.ExpLock = ((System.Boolean)(source.ReadBoolean()));
                    continue;
                case 9:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.GirlMaxRank = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 10:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    // ReadBoolean accepts the varint written by WriteBoolean for field 10.
                    instanceField.girlStatus = ((System.Boolean)(source.ReadBoolean()));
                    continue;
            }
            // Unknown field numbers still cause the object to be created before SkipField steps
            // over them.
            if (instanceField == null)
            {
                instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
                global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
            }
            source.SkipField();
        } // end while
        // An empty sub-message still returns a new object with default values.
        if (instanceField == null)
        {
            instanceField = new global::rennotia.Role_Girl.Role_Girl_Base();
            global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
        }
        return instanceField;
    }

    /// <summary>
    /// Writes the four integer values, each only when non-zero. An object with all four at 0
    /// produces an empty sub-message, which ReadRole_Girl_Property turns into a new default object.
    /// </summary>
    private static void WriteRole_Girl_Property(global::rennotia.Role_Girl.Role_Girl_Property instanceField, global::ProtoBuf.ProtoWriter destination)
    {
            // Same exact-type check as in the other Write methods.
            if (((object)(instanceField)).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Property)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Property), ((object)(instanceField)).GetType());
            
            {var knowledge = ((System.Int32)(instanceField.knowledge));
         if (knowledge != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(knowledge, destination);
            }}
            {var charm = ((System.Int32)(instanceField.charm));
         if (charm != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(charm, destination);
            }}
            {var contact = ((System.Int32)(instanceField.contact));
         if (contact != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(contact, destination);
            }}
            {var fate = ((System.Int32)(instanceField.fate));
         if (fate != (System.Int32)0)
        {
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(fate, destination);
            }}
    }

    /// <summary>
    /// Overwrites knowledge, charm, contact and fate as fields 1 to 4 arrive. Any other field
    /// number is skipped once the object exists.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(global::rennotia.Role_Girl.Role_Girl_Property instanceField, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Property();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.knowledge = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 2:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Property();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.charm = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 3:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Property();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.contact = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 4:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Property();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.fate = ((System.Int32)(source.ReadInt32()));
                    continue;
            }
            // Reached only for field numbers other than 1 to 4.
            if (instanceField == null)
            {
                instanceField = new global::rennotia.Role_Girl.Role_Girl_Property();
                global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
            }
            source.SkipField();
        } // end while
        // Returns a non-null object even when the sub-message was empty.
        if (instanceField == null)
        {
            instanceField = new global::rennotia.Role_Girl.Role_Girl_Property();
            global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
        }
        return instanceField;
    }

    /// <summary>
    /// Writes datingStatus as field 1 and datingTime as field 2, each only when non-zero.
    /// </summary>
    private static void WriteRole_Girl_Dating(global::rennotia.Role_Girl.Role_Girl_Dating instanceField, global::ProtoBuf.ProtoWriter destination)
    {
            // Same exact-type check as in the other Write methods.
            if (((object)(instanceField)).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Dating)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Dating), ((object)(instanceField)).GetType());
            
            {var datingStatus = ((System.Int32)(instanceField.datingStatus));
         if (datingStatus != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(datingStatus, destination);
            }}
            {var datingTime = ((System.Int32)(instanceField.datingTime));
         if (datingTime != (System.Int32)0)
        {
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(datingTime, destination);
            }}
    }

    /// <summary>
    /// Reads fields 1 and 2 into the given or newly created object. With no fields present, the
    /// result is a new object with both values at their defaults.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Dating ReadRole_Girl_Dating(global::rennotia.Role_Girl.Role_Girl_Dating instanceField, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Dating();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.datingStatus = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 2:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Dating();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.datingTime = ((System.Int32)(source.ReadInt32()));
                    continue;
            }
            // Unknown fields are skipped once the object exists.
            if (instanceField == null)
            {
                instanceField = new global::rennotia.Role_Girl.Role_Girl_Dating();
                global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
            }
            source.SkipField();
        } // end while
        if (instanceField == null)
        {
            instanceField = new global::rennotia.Role_Girl.Role_Girl_Dating();
            global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
        }
        return instanceField;
    }

    /// <summary>
    /// Writes flowerID as field 1 and flowerNum as field 2, each only when non-zero.
    /// </summary>
    private static void WriteRole_Girl_Flower(global::rennotia.Role_Girl.Role_Girl_Flower instanceField, global::ProtoBuf.ProtoWriter destination)
    {
            // Same exact-type check as in the other Write methods.
            if (((object)(instanceField)).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Flower)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Flower), ((object)(instanceField)).GetType());
            
            {var flowerID = ((System.Int32)(instanceField.flowerID));
         if (flowerID != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(flowerID, destination);
            }}
            {var flowerNum = ((System.Int32)(instanceField.flowerNum));
         if (flowerNum != (System.Int32)0)
        {
            
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(flowerNum, destination);
            }}
    }

    /// <summary>
    /// Mirrors WriteRole_Girl_Flower: field 1 sets flowerID, field 2 sets flowerNum, and any other
    /// field is skipped.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Flower ReadRole_Girl_Flower(global::rennotia.Role_Girl.Role_Girl_Flower instanceField, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Flower();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.flowerID = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 2:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Flower();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.flowerNum = ((System.Int32)(source.ReadInt32()));
                    continue;
            }
            // Unknown fields are skipped once the object exists.
            if (instanceField == null)
            {
                instanceField = new global::rennotia.Role_Girl.Role_Girl_Flower();
                global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
            }
            source.SkipField();
        } // end while
        if (instanceField == null)
        {
            instanceField = new global::rennotia.Role_Girl.Role_Girl_Flower();
            global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
        }
        return instanceField;
    }

    /// <summary>
    /// Writes dreamId when non-zero, then every Dream_Info in dreamItemLst as its own field-2
    /// sub-item, in list order.
    /// </summary>
    private static void WriteRole_Girl_Dream(global::rennotia.Role_Girl.Role_Girl_Dream instanceField, global::ProtoBuf.ProtoWriter destination)
    {
            // Same exact-type check as in the other Write methods.
            if (((object)(instanceField)).GetType() != typeof(global::rennotia.Role_Girl.Role_Girl_Dream)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Girl.Role_Girl_Dream), ((object)(instanceField)).GetType());
            
            {var dreamId = ((System.Int32)(instanceField.dreamId));
         if (dreamId != (System.Int32)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            	            	global::ProtoBuf.ProtoWriter.WriteInt32(dreamId, destination);
            }}
            if ((object)((System.Object)(instanceField.dreamItemLst)) != null)
            {
                scg::List<global::rennotia.Dream_Info> dreamItemLst = instanceField.dreamItemLst;
            if (dreamItemLst != null)
            {
                foreach (var item in dreamItemLst)
                {
                // One header per entry: a list of two entries produces two field-2 headers, each
                // followed by a length-delimited body from WriteDream_Info.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, destination);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, destination);
                    WriteDream_Info(item, destination);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, destination);
                }
            }
            }
    }

    /// <summary>
    /// Reads dreamId and the repeated Dream_Info entries. It uses the same lazy creation, merge and
    /// skip rules as the other Read methods.
    /// </summary>
    private static global::rennotia.Role_Girl.Role_Girl_Dream ReadRole_Girl_Dream(global::rennotia.Role_Girl.Role_Girl_Dream instanceField, global::ProtoBuf.ProtoReader source)
    {
        scg::List<global::rennotia.Dream_Info> dreamList;
        global::ProtoBuf.SubItemToken dreamToken;
        int fieldNumber;

        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Dream();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    instanceField.dreamId = ((System.Int32)(source.ReadInt32()));
                    continue;
                case 2:
                    if ((object)instanceField == null)
                    {
                        instanceField = new global::rennotia.Role_Girl.Role_Girl_Dream();
                        global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
                    }
                    {
                    	// Entries are appended to the list already held in dreamItemLst, in the
                    	// same way as the list cases in ReadRole_General.
                    	dreamList = instanceField.dreamItemLst;
                    	if (dreamList == null) dreamList = new scg::List<global::rennotia.Dream_Info>();
                        	// Consecutive field-2 entries are consumed in one pass by the do/while
                        	// loop below. A different header ends the pass and returns control to
                        	// the outer loop.
                        	int dreamFieldNumber = source.FieldNumber;
                    	do
                    	{
                    		scg::List<global::rennotia.Dream_Info> targetList = dreamList;
                    		dreamToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each Dream_Info is read into a fresh object, so entries stay
                            // separate.
                            global::rennotia.Dream_Info subItem = ReadDream_Info(null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(dreamToken, source);
                    		targetList.Add(subItem);
                    	} while (source.TryReadFieldHeader(dreamFieldNumber));
                    }
                    continue;
            }
            // Field numbers other than 1 and 2 are skipped after the object is created.
            if (instanceField == null)
            {
                instanceField = new global::rennotia.Role_Girl.Role_Girl_Dream();
                global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
            }
            source.SkipField();
        } // end while
        // An empty sub-message still yields a new, registered object rather than null.
        if (instanceField == null)
        {
            instanceField = new global::rennotia.Role_Girl.Role_Girl_Dream();
            global::ProtoBuf.ProtoReader.NoteObject(instanceField, source);
        }
        return instanceField;
    }

}
