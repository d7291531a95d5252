/*
 * Converts five message types to and from the protocol buffers wire format through a matching pair
 * of static methods for each type: a Write method and a Read method. Each Write method first
 * checks the object's exact runtime type. It then emits one varint field header followed by an
 * int32 value per field, and some fields are left out when they hold 0 or -1. Each Read method
 * loops over field headers until the reader reports none. It creates the target object on first
 * need and registers it with NoteObject, assigns known fields by number and skips unknown ones. A
 * Write method and its Read method must use identical field numbers, because those numbers are the
 * only link between the bytes and the fields.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the two ints under field numbers 1 and 2, and a field holding 0 is left out, so an
    /// object with both values at 0 produces no bytes at all. Field 1 holding 5 becomes the bytes
    /// 0x08 0x05, where 0x08 is the header (1 &lt;&lt; 3) | 0 for the varint wire type.
    /// </summary>
    private static void WriteBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, and an instance of any derived type makes
        // ThrowUnexpectedSubtype throw, because only this type's fields are written below. obj
        // must be non-null, since GetType is called on it before anything else.
        if (((object) obj).GetType() != typeof(rennotia.BI_Pay_HandselResources_Mes)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Pay_HandselResources_Mes), ((object) obj).GetType());
        int handselType = obj.handselType;
        // Negative values are still written, and as a standard protobuf int32 a negative varint is
        // sign-extended to ten bytes, so -1 costs eleven bytes with its header.
        if(handselType != 0) {
              ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
              ProtoWriter.WriteInt32(handselType, dest);
          }

        int handselValue = obj.handselValue;
        if(handselValue != 0) {
              ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
              ProtoWriter.WriteInt32(handselValue, dest);
          }

    }

    /// <summary>
    /// Fills obj from the reader, or builds a new instance when obj is null, and returns whichever
    /// object received the fields. Each case assigns directly, so a field that appears twice keeps
    /// its last value: field 2 read as 5 and then as 7 leaves handselValue at 7. Fields absent from
    /// the input keep whatever value obj already had.
    /// </summary>
    private static rennotia.BI_Pay_HandselResources_Mes ReadBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 once the current message or stream is exhausted, which ends
        // the loop, and each positive result is the field number of the value that follows.
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                // The instance is created only when needed, so an obj passed in by the caller is
                // filled in place. NoteObject registers a new object with the reader before any
                // field is stored in it.
                if (((object) obj) == null)
                {
                    rennotia.BI_Pay_HandselResources_Mes newObj = new rennotia.BI_Pay_HandselResources_Mes();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.handselType = source.ReadInt32();
                break;
            case 2:
                if (((object) obj) == null)
                {
                    rennotia.BI_Pay_HandselResources_Mes newObj = new rennotia.BI_Pay_HandselResources_Mes();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.handselValue = source.ReadInt32();
                break;
            // Unknown field numbers are consumed with SkipField so that the reader stays aligned
            // on the next header. The object is still created first, so input that holds only
            // unknown fields yields an instance rather than null.
            default:
                if (((object) obj) == null)
                {
                    rennotia.BI_Pay_HandselResources_Mes newObj = new rennotia.BI_Pay_HandselResources_Mes();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                source.SkipField();
                break;
        }
        // An empty message never enters the switch, so this final check is what makes the method
        // return a non-null object in every case.
        if (((object) obj) == null)
        {
            rennotia.BI_Pay_HandselResources_Mes newObj = new rennotia.BI_Pay_HandselResources_Mes();
            ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Fields 1, 2 and 4 are written unconditionally, even when 0, while fields 6 and 7 are left
    /// out at 0. The two lists go out as repeated varints with one header per element. A reader
    /// therefore sees a zero contribution explicitly, but sees an absent identity only as the value
    /// its object already held.
    /// </summary>
    private static void WritePlayer_Company_Info(rennotia.Player_Company_Info obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(rennotia.Player_Company_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Company_Info), ((object) obj).GetType());
        int contribution = obj.contribution;
        // Written even at 0, so a zero contribution still costs the two bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(contribution, dest);

        int liveness = obj.Liveness;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(liveness, dest);

        // A null list and an empty list both write nothing, so a reader cannot tell them apart.
        // Each element gets its own header instead of sharing a packed block: a list holding 3 and
        // 4 writes 0x18 0x03 0x18 0x04, where 0x18 is (3 << 3) | 0.
        List<int> list = obj.rewardLiveness;
        if(list != null) {
              foreach (int val in list)
              {
                  ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                  ProtoWriter.WriteInt32(val, dest);
              }
          }

        int myRank = obj.myRank;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(myRank, dest);

        // Same unpacked layout as field 3, with header byte 0x28 for field 5 before every element.
        List<int> list2 = obj.signType;
        if(list2 != null) {
              foreach (int item in list2)
              {
                  ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                  ProtoWriter.WriteInt32(item, dest);
              }
          }

        // From here on, 0 is treated as absent and costs no bytes, unlike the three plain ints
        // above.
        int identity = obj.identity;
        if(identity != 0) {
              ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
              ProtoWriter.WriteInt32(identity, dest);
          }

        int buyMagazineNum = obj.buyMagazineNum;
        if(buyMagazineNum != 0) {
              ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
              ProtoWriter.WriteInt32(buyMagazineNum, dest);
          }

    }

    /// <summary>
    /// Reads the seven fields into obj and creates it when null. Scalar fields overwrite any
    /// earlier value. The two repeated fields accept either encoding a writer may choose: one
    /// header per element, or one length-prefixed packed block.
    /// </summary>
    private static rennotia.Player_Company_Info ReadPlayer_Company_Info(rennotia.Player_Company_Info obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.contribution = source.ReadInt32();
                break;
            case 2:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.Liveness = source.ReadInt32();
                break;
            // This case is entered again whenever another run of field 3 appears after other
            // fields, since headers are dispatched by number alone.
            case 3:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                // When obj already holds a list, elements read here are added after the ones it
                // contains.
                List<int> list = obj.rewardLiveness;
                if (list == null) list = new List<int>();
                // Any wire type other than String means the unpacked form. The value announced by
                // the current header is read, then TryReadFieldHeader consumes the next header
                // only if it carries the same field number. Consecutive elements are taken in one
                // pass, and a header for a different field stops the run without being lost.
                if(source.WireType != WireType.String) {
                    int repeatedField = source.FieldNumber;
                    do list.Add(source.ReadInt32());
                    while (source.TryReadFieldHeader(repeatedField));
                }
                else {
                    // The String wire type marks a packed block. StartSubItem reads the byte
                    // length and limits reading to it, HasSubValue reports whether bytes remain
                    // inside that length, and EndSubItem checks that the block was consumed
                    // exactly before returning to the outer message. For example, 0x1A 0x02 0x03
                    // 0x04 is field 3 as a two-byte block holding the varints 3 and 4.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                        list.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(token, source);
                }
                break;
            case 4:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.myRank = source.ReadInt32();
                break;
            case 5:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                List<int> list2 = obj.signType;
                if (list2 == null) list2 = new List<int>();
                // Decoded exactly like field 3: unpacked runs go through TryReadFieldHeader, and a
                // packed block is read when the wire type is String, with header byte 0x2A for
                // field 5.
                if(source.WireType != WireType.String) {
                    int repeatedField = source.FieldNumber;
                    do list2.Add(source.ReadInt32());
                    while (source.TryReadFieldHeader(repeatedField));
                }
                else {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                        list2.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(token, source);
                }
                break;
            case 6:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.identity = source.ReadInt32();
                break;
            case 7:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.buyMagazineNum = source.ReadInt32();
                break;
            // Extra field numbers are skipped instead of failing the read, so input carrying more
            // fields than these seven still loads.
            default:
                if (((object) obj) == null)
                {
                    rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                source.SkipField();
                break;
        }
        // Zero fields read still returns a fresh, registered instance.
        if (((object) obj) == null)
        {
            rennotia.Player_Company_Info newObj = new rennotia.Player_Company_Info();
            ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// All three ints are written even when 0, so every encoded item carries fields 1, 2 and 3 in
    /// that order. The item takes exactly six bytes when each value is between 0 and 127.
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(rennotia.Player_Item.Player_Item_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), ((object) obj).GetType());
        int itemId = obj.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(itemId, dest);

        int amount = obj.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(amount, dest);

        int strengthenLevel = obj.strengthenLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(strengthenLevel, dest);

    }

    /// <summary>
    /// The writer emits fields 1 to 3 in order, but this loop accepts them in any order, because
    /// each header is dispatched by its number.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Base newObj = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.itemId = source.ReadInt32();
                break;
            case 2:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Base newObj = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.amount = source.ReadInt32();
                break;
            case 3:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Base newObj = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.strengthenLevel = source.ReadInt32();
                break;
            default:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Base newObj = new rennotia.Player_Item.Player_Item_Base();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                source.SkipField();
                break;
        }
        if (((object) obj) == null)
        {
            rennotia.Player_Item.Player_Item_Base newObj = new rennotia.Player_Item.Player_Item_Base();
            ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes twenty optional stats and uses -1, not 0, as the value that is left out, so 0 is
    /// written explicitly and costs two bytes. Field numbers are grouped in the ranges 1–9, 21–27,
    /// 41–43 and 51.
    /// </summary>
    private static void WritePlayer_Item_Property(rennotia.Player_Item.Player_Item_Property obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(rennotia.Player_Item.Player_Item_Property)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Property), ((object) obj).GetType());
        int maxSeaAttack = obj.maxSeaAttack;
        // Leaving out -1 restores -1 on reading only if the reading side's new object already
        // starts with -1 in this field. Otherwise a stored -1 comes back as that starting value.
        if(maxSeaAttack != -1) {
              ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
              ProtoWriter.WriteInt32(maxSeaAttack, dest);
          }

        int minSeaAttack = obj.minSeaAttack;
        if(minSeaAttack != -1) {
              ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
              ProtoWriter.WriteInt32(minSeaAttack, dest);
          }

        int maxSubmarineAttack = obj.maxSubmarineAttack;
        if(maxSubmarineAttack != -1) {
              ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
              ProtoWriter.WriteInt32(maxSubmarineAttack, dest);
          }

        int minSubmarineAttack = obj.minSubmarineAttack;
        if(minSubmarineAttack != -1) {
              ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
              ProtoWriter.WriteInt32(minSubmarineAttack, dest);
          }

        int warShipDefense = obj.warShipDefense;
        if(warShipDefense != -1) {
              ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
              ProtoWriter.WriteInt32(warShipDefense, dest);
          }

        int skillAddition = obj.skillAddition;
        if(skillAddition != -1) {
              ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
              ProtoWriter.WriteInt32(skillAddition, dest);
          }

        int maxLife = obj.maxLife;
        if(maxLife != -1) {
              ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
              ProtoWriter.WriteInt32(maxLife, dest);
          }

        int range = obj.range;
        if(range != -1) {
              ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
              ProtoWriter.WriteInt32(range, dest);
          }

        int fillSpeed = obj.fillSpeed;
        if(fillSpeed != -1) {
              ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
              ProtoWriter.WriteInt32(fillSpeed, dest);
          }

        int generalChivalrous = obj.generalChivalrous;
        if(generalChivalrous != -1) {
              // Field numbers from 16 upward need a two-byte header: 21 gives (21 << 3) | 0 = 168,
              // written as the varint bytes 0xA8 0x01.
              ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
              ProtoWriter.WriteInt32(generalChivalrous, dest);
          }

        int generalCommand = obj.generalCommand;
        if(generalCommand != -1) {
              ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
              ProtoWriter.WriteInt32(generalCommand, dest);
          }

        int generalIntelligence = obj.generalIntelligence;
        if(generalIntelligence != -1) {
              ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
              ProtoWriter.WriteInt32(generalIntelligence, dest);
          }

        int powerInitial = obj.powerInitial;
        if(powerInitial != -1) {
              ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
              ProtoWriter.WriteInt32(powerInitial, dest);
          }

        int powerTimeUp = obj.powerTimeUp;
        if(powerTimeUp != -1) {
              ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
              ProtoWriter.WriteInt32(powerTimeUp, dest);
          }

        int powerAttackedUp = obj.powerAttackedUp;
        if(powerAttackedUp != -1) {
              ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
              ProtoWriter.WriteInt32(powerAttackedUp, dest);
          }

        int powerAttackUp = obj.powerAttackUp;
        if(powerAttackUp != -1) {
              ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
              ProtoWriter.WriteInt32(powerAttackUp, dest);
          }

        int hitRate = obj.hitRate;
        if(hitRate != -1) {
              // Field 41 gives header 328, written as the bytes 0xC8 0x02.
              ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
              ProtoWriter.WriteInt32(hitRate, dest);
          }

        int critRate = obj.critRate;
        if(critRate != -1) {
              ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
              ProtoWriter.WriteInt32(critRate, dest);
          }

        int dodgeRate = obj.dodgeRate;
        if(dodgeRate != -1) {
              ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
              ProtoWriter.WriteInt32(dodgeRate, dest);
          }

        int additionalExp = obj.additionalExp;
        if(additionalExp != -1) {
              // Field 51 gives header 408, written as the bytes 0x98 0x03.
              ProtoWriter.WriteFieldHeader(51, WireType.Variant, dest);
              ProtoWriter.WriteInt32(additionalExp, dest);
          }

    }

    /// <summary>
    /// Reads the twenty stats into obj. The case labels mirror the writer's numbers exactly,
    /// including the jumps from 9 to 21, 27 to 41 and 43 to 51. A number inside a gap, such as 10,
    /// falls to default and is skipped.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Property ReadPlayer_Item_Property(rennotia.Player_Item.Player_Item_Property obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.maxSeaAttack = source.ReadInt32();
                break;
            case 2:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.minSeaAttack = source.ReadInt32();
                break;
            case 3:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.maxSubmarineAttack = source.ReadInt32();
                break;
            case 4:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.minSubmarineAttack = source.ReadInt32();
                break;
            case 5:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.warShipDefense = source.ReadInt32();
                break;
            case 6:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.skillAddition = source.ReadInt32();
                break;
            case 7:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.maxLife = source.ReadInt32();
                break;
            case 8:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.range = source.ReadInt32();
                break;
            case 9:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.fillSpeed = source.ReadInt32();
                break;
            case 21:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.generalChivalrous = source.ReadInt32();
                break;
            case 22:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.generalCommand = source.ReadInt32();
                break;
            case 23:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.generalIntelligence = source.ReadInt32();
                break;
            case 24:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.powerInitial = source.ReadInt32();
                break;
            case 25:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.powerTimeUp = source.ReadInt32();
                break;
            case 26:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.powerAttackedUp = source.ReadInt32();
                break;
            case 27:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.powerAttackUp = source.ReadInt32();
                break;
            case 41:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.hitRate = source.ReadInt32();
                break;
            case 42:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.critRate = source.ReadInt32();
                break;
            case 43:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.dodgeRate = source.ReadInt32();
                break;
            case 51:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.additionalExp = source.ReadInt32();
                break;
            // Skipping lets input with extra field numbers load while keeping only the known
            // stats.
            default:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                source.SkipField();
                break;
        }
        // Guarantees a non-null result when the input held no fields.
        if (((object) obj) == null)
        {
            rennotia.Player_Item.Player_Item_Property newObj = new rennotia.Player_Item.Player_Item_Property();
            ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Fields 1 and 2 are always written, while the three slot pairs in fields 3 to 8 are left out
    /// when -1, as in the property writer. Each attibuteSlot field sits directly before its
    /// slotValue field, so slot n uses field numbers 2n+1 and 2n+2: slot 2 is fields 5 and 6.
    /// </summary>
    private static void WritePlayer_Item_Doctrine(rennotia.Player_Item.Player_Item_Doctrine obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(rennotia.Player_Item.Player_Item_Doctrine)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Doctrine), ((object) obj).GetType());
        // Always written, so an upgradeItemId of 0 still costs the bytes 0x08 0x00.
        int upgradeItemId = obj.upgradeItemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(upgradeItemId, dest);

        int doctrineSuccinctNum = obj.doctrineSuccinctNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(doctrineSuccinctNum, dest);

        // Slot 1 and its value are tested separately, so one of them can be present without the
        // other.
        int attibuteSlot1 = obj.attibuteSlot1;
        if(attibuteSlot1 != -1) {
              ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
              ProtoWriter.WriteInt32(attibuteSlot1, dest);
          }

        int slotValue1 = obj.slotValue1;
        if(slotValue1 != -1) {
              ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
              ProtoWriter.WriteInt32(slotValue1, dest);
          }

        int attibuteSlot2 = obj.attibuteSlot2;
        if(attibuteSlot2 != -1) {
              ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
              ProtoWriter.WriteInt32(attibuteSlot2, dest);
          }

        int slotValue2 = obj.slotValue2;
        if(slotValue2 != -1) {
              ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
              ProtoWriter.WriteInt32(slotValue2, dest);
          }

        int attibuteSlot3 = obj.attibuteSlot3;
        if(attibuteSlot3 != -1) {
              ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
              ProtoWriter.WriteInt32(attibuteSlot3, dest);
          }

        int slotValue3 = obj.slotValue3;
        if(slotValue3 != -1) {
              ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
              ProtoWriter.WriteInt32(slotValue3, dest);
          }

    }

    /// <summary>
    /// Reads the two fixed ints and the three slot pairs. Each number is assigned on its own, so
    /// input carrying attibuteSlot2 without slotValue2 leaves slotValue2 at whatever obj already
    /// held.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Doctrine ReadPlayer_Item_Doctrine(rennotia.Player_Item.Player_Item_Doctrine obj, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.upgradeItemId = source.ReadInt32();
                break;
            case 2:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.doctrineSuccinctNum = source.ReadInt32();
                break;
            case 3:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.attibuteSlot1 = source.ReadInt32();
                break;
            case 4:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.slotValue1 = source.ReadInt32();
                break;
            case 5:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.attibuteSlot2 = source.ReadInt32();
                break;
            case 6:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.slotValue2 = source.ReadInt32();
                break;
            case 7:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.attibuteSlot3 = source.ReadInt32();
                break;
            case 8:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                obj.slotValue3 = source.ReadInt32();
                break;
            // Unknown numbers, including any beyond 8, are skipped after the object is created.
            default:
                if (((object) obj) == null)
                {
                    rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
                    ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }
                source.SkipField();
                break;
        }
        // Ensures a non-null return when the input held no fields at all.
        if (((object) obj) == null)
        {
            rennotia.Player_Item.Player_Item_Doctrine newObj = new rennotia.Player_Item.Player_Item_Doctrine();
            ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }
}
