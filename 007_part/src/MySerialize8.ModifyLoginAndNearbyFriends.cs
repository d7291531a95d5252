/*
 * Converts a set of server-to-client response messages and their nested records to and from the
 * protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader. Each Write
 * method first checks the exact runtime type, then emits fields in ascending field-number order.
 * Values equal to zero, false, null or empty are mostly left out, but fields such as errorCode are
 * always written. Each Read method loops over field headers until the reader reports the end of
 * the current message, creates the target object lazily, merges fields into it and skips unknown
 * field numbers. List fields are written as one length-delimited sub-message per element, and read
 * back by wrapping StartSubItem and EndSubItem around the element's own Read method.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class MySerialize8 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Only field 1 (errorCode) is recognised; any other field number goes to the default case and is
  /// skipped, so a message carrying extra fields still decodes.
  /// </summary>
  private static rennotia.GS2C_Model_Round_Share_Res ReadGS2C_Model_Round_Share_Res(rennotia.GS2C_Model_Round_Share_Res instance, ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the stream or at the end of the current sub-item's
    // length, which ends the loop; the wire type from the header is kept by the reader for the
    // Read call that follows.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          // The object is created on the first field rather than up front, so a caller-supplied
          // instance is filled in place. A new object is registered with the reader through
          // NoteObject before any of its fields are set.
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Model_Round_Share_Res(), source);
          instance.errorCode = source.ReadInt32();
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Model_Round_Share_Res(), source);
          // SkipField uses the wire type from the last header to step over the unknown value,
          // which keeps the stream aligned for the next header.
          source.SkipField();
          continue;
      }
    // A message with no fields at all (zero bytes) still returns a new default object rather than
    // null.
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_Model_Round_Share_Res(), source);
    return instance;
  }

  private static void WriteGS2C_Modify_Company_Info_Res(rennotia.GS2C_Modify_Company_Info_Res instance, ProtoWriter dest)
  {
    // Only the exact type is accepted and a subclass instance throws, because this method writes
    // only the fields listed here and would drop any others.
    if (instance.GetType() != typeof (rennotia.GS2C_Modify_Company_Info_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Modify_Company_Info_Res), instance.GetType());
    // errorCode is written even when it is 0, so the field is always present. With errorCode 0 the
    // output is tag byte 0x08 (field 1 << 3 | varint wire type 0) followed by 0x00.
    int errorCode = instance.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // WriteInt32 uses plain varint encoding, not zigzag, so a negative errorCode such as -1 is
    // sign-extended and takes ten bytes.
    ProtoWriter.WriteInt32(errorCode, dest);
    int modifyType = instance.modifyType;
    // A modifyType of 0 is left off the wire. When the field is absent, the reader leaves the
    // instance's modifyType unchanged.
    if (modifyType == 0)
      return;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(modifyType, dest);
  }

  private static rennotia.GS2C_Modify_Company_Info_Res ReadGS2C_Modify_Company_Info_Res(rennotia.GS2C_Modify_Company_Info_Res instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Company_Info_Res(), source);
          // Fields are assigned as they arrive, so if field 1 appears twice the later value wins,
          // as with standard protobuf scalars.
          instance.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Company_Info_Res(), source);
          instance.modifyType = source.ReadInt32();
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Company_Info_Res(), source);
          source.SkipField();
          continue;
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Company_Info_Res(), source);
    return instance;
  }

  private static void WriteGS2C_Modify_Staff_Identity_Res(rennotia.GS2C_Modify_Staff_Identity_Res instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.GS2C_Modify_Staff_Identity_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Modify_Staff_Identity_Res), instance.GetType());
    int errorCode = instance.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(errorCode, dest);
    int identityType = instance.identityType;
    // identityType and staffRoleId are each omitted when zero, independently of each other. The
    // early return for staffRoleId is only correct because it is the last field written.
    if (identityType != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(identityType, dest);
    }
    long staffRoleId = instance.staffRoleId;
    if (staffRoleId == 0L)
      return;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    // WriteInt64 writes a varint: an id of 300 takes two bytes (0xAC 0x02), while any negative id
    // takes ten.
    ProtoWriter.WriteInt64(staffRoleId, dest);
  }

  private static rennotia.GS2C_Modify_Staff_Identity_Res ReadGS2C_Modify_Staff_Identity_Res(rennotia.GS2C_Modify_Staff_Identity_Res instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Staff_Identity_Res(), source);
          instance.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Staff_Identity_Res(), source);
          instance.identityType = source.ReadInt32();
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Staff_Identity_Res(), source);
          // staffRoleId is read as a 64-bit varint to match WriteInt64 in the writer; reading it
          // with ReadInt32 would fail or truncate for ids beyond the 32-bit range.
          instance.staffRoleId = source.ReadInt64();
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Staff_Identity_Res(), source);
          source.SkipField();
          continue;
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_Modify_Staff_Identity_Res(), source);
    return instance;
  }

  private static void WriteGS2C_Multiple_Login_Res(rennotia.GS2C_Multiple_Login_Res instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.GS2C_Multiple_Login_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Multiple_Login_Res), instance.GetType());
    // The message has a single field that is always written, so even errorCode 0 serializes to the
    // two bytes 0x08 0x00.
    int num = instance.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num, dest);
  }

  private static rennotia.GS2C_Multiple_Login_Res ReadGS2C_Multiple_Login_Res(rennotia.GS2C_Multiple_Login_Res instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Multiple_Login_Res(), source);
          // Any field other than 1 falls through to SkipField, so newer senders with extra fields
          // remain readable.
          instance.errorCode = source.ReadInt32();
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Multiple_Login_Res(), source);
          source.SkipField();
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_Multiple_Login_Res(), source);
    return instance;
  }

  private static void WriteGS2C_MyCard_AuthCode_Verification_Res(rennotia.GS2C_MyCard_AuthCode_Verification_Res instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.GS2C_MyCard_AuthCode_Verification_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_MyCard_AuthCode_Verification_Res), instance.GetType());
    int num = instance.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num, dest);
    // isSuccess is written even when false, unlike the optional booleans elsewhere in this class,
    // so output from this writer always contains field 2.
    bool flag = instance.isSuccess;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteBoolean(flag, dest);
    string str = instance.orderId;
    // orderId is written only when it is neither null nor zero-length. Because it is the last
    // field, both of those cases simply return.
    if (str == null)
      return;
    if (!(str == ""))
    {
      // Strings use the length-delimited wire type: tag 0x1A (3 << 3 | 2), then a varint byte
      // count, then the UTF-8 bytes.
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(str, dest);
    }
    else
      return;
  }

  private static rennotia.GS2C_MyCard_AuthCode_Verification_Res ReadGS2C_MyCard_AuthCode_Verification_Res(rennotia.GS2C_MyCard_AuthCode_Verification_Res instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(), source);
          instance.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(), source);
          instance.isSuccess = source.ReadBoolean();
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(), source);
          rennotia.GS2C_MyCard_AuthCode_Verification_Res myCardAuthCodeVerificationRes = instance;
          string s = source.ReadString();
          // The null check keeps any orderId already present on a caller-supplied instance if the
          // reader yields null.
          if (s != null)
            myCardAuthCodeVerificationRes.orderId = s;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(), source);
          source.SkipField();
          continue;
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_MyCard_AuthCode_Verification_Res(), source);
    return instance;
  }

  /// <summary>
  /// Writes the body of one nearby-friend list element. WriteGS2C_Nearby_Friend_List_Res calls it
  /// between StartSubItem and EndSubItem, and those two calls supply the length prefix around these
  /// fields.
  /// </summary>
  private static void WriteBI_Friend_Un(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un), instance.GetType());
    // roleId is always written, even when it is 0.
    long roleId = instance.roleId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(roleId, dest);
    // Admiral_Name is skipped only when null, so a zero-length name is still sent as field 2 with
    // length 0. Admiral_Avatar and location, by contrast, are also skipped when zero-length.
    string admiralName = instance.Admiral_Name;
    if (admiralName != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(admiralName, dest);
    }
    string admiralAvatar = instance.Admiral_Avatar;
    if (admiralAvatar != null && !(admiralAvatar == string.Empty))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(admiralAvatar, dest);
    }
    // Admiral_Avatar_Version and level are omitted when 0.
    int admiralAvatarVersion = instance.Admiral_Avatar_Version;
    if (admiralAvatarVersion != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(admiralAvatarVersion, dest);
    }
    int level = instance.level;
    if (level != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(level, dest);
    }
    string location = instance.location;
    // location is written as field 7, and no field 6 is written by this method. The reader's
    // default case skips a field 6 if one ever arrives.
    if (location == null || location == string.Empty)
      return;
    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
    ProtoWriter.WriteString(location, dest);
  }

  /// <summary>
  /// The list reader calls this with a null instance, so each list element is a new object, created
  /// on its first field or, for an empty body, after the loop.
  /// </summary>
  private static rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un ReadBI_Friend_Un(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
          instance.roleId = source.ReadInt64();
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
          rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un biFriendUn1 = instance;
          string admiralName = source.ReadString();
          if (admiralName != null)
            biFriendUn1.Admiral_Name = admiralName;
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
          rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un biFriendUn2 = instance;
          string admiralAvatar = source.ReadString();
          if (admiralAvatar != null)
            biFriendUn2.Admiral_Avatar = admiralAvatar;
          continue;
        case 4:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
          instance.Admiral_Avatar_Version = source.ReadInt32();
          continue;
        case 5:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
          instance.level = source.ReadInt32();
          continue;
        // Field 7 maps to location, matching the writer; protobuf field numbers do not need to be
        // contiguous.
        case 7:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
          rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un biFriendUn3 = instance;
          string location = source.ReadString();
          if (location != null)
            biFriendUn3.location = location;
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
          source.SkipField();
          continue;
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un(), source);
    return instance;
  }

  private static void WriteGS2C_Nearby_Friend_List_Res(rennotia.GS2C_Nearby_Friend_List_Res instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.GS2C_Nearby_Friend_List_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_Nearby_Friend_List_Res), instance.GetType());
    int errorCode = instance.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(errorCode, dest);
    // A null list writes nothing further, and so does an empty list, so the two cannot be told
    // apart on the wire.
    List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> biFriendUnList = instance.friendRes;
    if (biFriendUnList == null)
      return;
    using (List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un>.Enumerator enumerator = biFriendUnList.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un biFriendUn = enumerator.Current;
        // Elements are not packed: each one gets its own field-2 header (tag 0x12) followed by a
        // length-prefixed body.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem reserves room for the length prefix, and EndSubItem fills it in after
        // WriteBI_Friend_Un has written the body. These three calls must stay paired and in this
        // order.
        SubItemToken token = ProtoWriter.StartSubItem((object) biFriendUn, dest);
        MySerialize8.WriteBI_Friend_Un(biFriendUn, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  private static rennotia.GS2C_Nearby_Friend_List_Res ReadGS2C_Nearby_Friend_List_Res(rennotia.GS2C_Nearby_Friend_List_Res instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res(), source);
          instance.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res(), source);
          // Elements are appended to instance.friendRes when that list already exists, so decoding
          // into a populated instance adds to its entries rather than replacing them.
          List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> biFriendUnList = instance.friendRes ?? new List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un>();
          // The current field number is captured so the loop below can recognise further headers
          // for the same repeated field.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> biFriendUnList1 = biFriendUnList;
            // StartSubItem reads the element's length prefix and limits the reader to that many
            // bytes. ReadBI_Friend_Un's own header loop therefore stops at the element's end
            // instead of running into the parent's remaining fields.
            SubItemToken token = ProtoReader.StartSubItem(source);
            rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un biFriendUn = MySerialize8.ReadBI_Friend_Un((rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un) null, source);
            // EndSubItem checks that the element was fully consumed and restores the outer limit,
            // so it must run before the next header is read.
            ProtoReader.EndSubItem(token, source);
            biFriendUnList1.Add(biFriendUn);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res(), source);
          source.SkipField();
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_Nearby_Friend_List_Res(), source);
    return instance;
  }

  private static void WriteGS2C_New_GirlDating_Res(rennotia.GS2C_New_GirlDating_Res instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.GS2C_New_GirlDating_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.GS2C_New_GirlDating_Res), instance.GetType());
    int errorCode = instance.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(errorCode, dest);
    long roleGirlId = instance.roleGirlId;
    if (roleGirlId != 0L)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt64(roleGirlId, dest);
    }
    bool isDating = instance.isDating;
    // isDating and isFrist are written only when true. A false value is left off the wire, and the
    // reader then leaves the field unchanged.
    if (isDating)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(isDating, dest);
    }
    bool isFrist = instance.isFrist;
    if (!isFrist)
      return;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteBoolean(isFrist, dest);
  }

  private static rennotia.GS2C_New_GirlDating_Res ReadGS2C_New_GirlDating_Res(rennotia.GS2C_New_GirlDating_Res instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_New_GirlDating_Res(), source);
          instance.errorCode = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_New_GirlDating_Res(), source);
          instance.roleGirlId = source.ReadInt64();
          continue;
        case 3:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_New_GirlDating_Res(), source);
          instance.isDating = source.ReadBoolean();
          continue;
        case 4:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_New_GirlDating_Res(), source);
          // isFrist is read into the field of the same name, matching field 4 in the writer.
          instance.isFrist = source.ReadBoolean();
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.GS2C_New_GirlDating_Res(), source);
          source.SkipField();
          continue;
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.GS2C_New_GirlDating_Res(), source);
    return instance;
  }

  private static void WriteFlower_Shop_Info(rennotia.Flower_Shop_Info instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.Flower_Shop_Info))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Flower_Shop_Info), instance.GetType());
    // This record has no always-written field: refreshSpend 0 together with a null or empty
    // orderInfo produces zero bytes, which the reader turns back into a default object.
    int num = instance.refreshSpend;
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);
    }
    List<rennotia.Shop_Order_Info> shopOrderInfoList = instance.orderInfo;
    if (shopOrderInfoList == null)
      return;
    using (List<rennotia.Shop_Order_Info>.Enumerator enumerator = shopOrderInfoList.GetEnumerator())
    {
      while (enumerator.MoveNext())
      {
        rennotia.Shop_Order_Info shopOrderInfo = enumerator.Current;
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) shopOrderInfo, dest);
        // WriteShop_Order_Info writes each element's body, and the surrounding sub-item calls
        // supply its length prefix.
        MySerialize8.WriteShop_Order_Info(shopOrderInfo, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }

  private static rennotia.Flower_Shop_Info ReadFlower_Shop_Info(rennotia.Flower_Shop_Info instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.Flower_Shop_Info(), source);
          instance.refreshSpend = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.Flower_Shop_Info(), source);
          // As with friendRes, elements are appended to an existing orderInfo list, and each run
          // of adjacent field-2 headers is consumed by the do/while loop below.
          List<rennotia.Shop_Order_Info> shopOrderInfoList = instance.orderInfo ?? new List<rennotia.Shop_Order_Info>();
          int fieldNumber1 = source.FieldNumber;
          do
          {
            List<rennotia.Shop_Order_Info> shopOrderInfoList1 = shopOrderInfoList;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Passing null makes ReadShop_Order_Info create a new element for every entry in the
            // list.
            rennotia.Shop_Order_Info shopOrderInfo = MySerialize8.ReadShop_Order_Info((rennotia.Shop_Order_Info) null, source);
            ProtoReader.EndSubItem(token, source);
            shopOrderInfoList1.Add(shopOrderInfo);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new rennotia.Flower_Shop_Info(), source);
          source.SkipField();
          continue;
      }
    if (instance == null)
      ProtoReader.NoteObject(instance = new rennotia.Flower_Shop_Info(), source);
    return instance;
  }

  private static void WriteCompany_Info(rennotia.Company_Info instance, ProtoWriter dest)
  {
    if (instance.GetType() != typeof (rennotia.Company_Info))
      TypeModel.ThrowUnexpectedSubtype(typeof (rennotia.Company_Info), instance.GetType());
    // companyId, companyRank, companyExp, staffNum, capitalNum and chairmanId are always written,
    // zeros included. The three strings are skipped only when null.
    long companyId = instance.companyId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(companyId, dest);
    string companyName = instance.companyName;
    if (companyName != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(companyName, dest);
    }
    int companyRank = instance.companyRank;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(companyRank, dest);
    int companyExp = instance.companyExp;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(companyExp, dest);
    int staffNum = instance.staffNum;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(staffNum, dest);
    int capitalNum = instance.capitalNum;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(capitalNum, dest);
    long chairmanId = instance.chairmanId;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt64(chairmanId, dest);
    string chairmanName = instance.chairmanName;
    if (chairmanName != null)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
      ProtoWriter.WriteString(chairmanName, dest);
    }
    string notice = instance.notice;
    if (notice != null)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
      ProtoWriter.WriteString(notice, dest);
    }
    List<rennotia.Department_Info> departmentInfoList = instance.departmentInfo;
    if (departmentInfoList != null)
    {
      using (List<rennotia.Department_Info>.Enumerator enumerator = departmentInfoList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          rennotia.Department_Info departmentInfo = enumerator.Current;
          // Each department is written as field 10 with the length-delimited wire type; its tag
          // still fits in one byte, 0x52 (10 << 3 | 2).
          ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem((object) departmentInfo, dest);
          MySerialize8.WriteDepartment_Info(departmentInfo, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    bool flag = instance.isAllowJoin;
    // isAllowJoin is written only when true, as field 11 with tag 0x58.
    if (flag)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(flag, dest);
    }
    int ranking = instance.ranking;
    // ranking is the last field, so a zero ranking returns early; a nonzero ranking is written
    // with tag 0x60 (12 << 3 | 0).
    if (ranking == 0)
      return;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
    ProtoWriter.WriteInt32(ranking, dest);
  }
}
