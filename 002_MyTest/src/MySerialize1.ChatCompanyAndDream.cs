using rennotia;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
  //Generated, do not edit!
  public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel {
    private static void WriteBI_Chat_Detail(rennotia.BI_Chat_Detail a, global::ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(rennotia.BI_Chat_Detail))
      {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Detail), a.GetType());
      }
      var chatNum = a.chatNum;
      if(chatNum != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(chatNum, b);
      }
      else
      {
      }
      var chatRoleId = a.chatRoleId;
      if(chatRoleId != 0L)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt64(chatRoleId, b);
      }
      else
      {
      }

      var messages = a.messages;
      if(messages == null)
      {
      }
      else
      {
      foreach(var gSPT_14 in messages)
      {
        {
          var value = gSPT_14;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, b);
          WriteBI_Chat_Message(value, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      }
    }
    private static rennotia.BI_Chat_Detail ReadBI_Chat_Detail(rennotia.BI_Chat_Detail a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while((fieldNumber = b.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
          {
            if(a == null)
            {
              var __tmp0 = new rennotia.BI_Chat_Detail();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp0, b);
              a = __tmp0;
            }
            a.chatNum = b.ReadInt32();
            break;
          }
          case 2:
          {
            if(a == null)
            {
              var __tmp1 = new rennotia.BI_Chat_Detail();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp1, b);
              a = __tmp1;
            }
            a.chatRoleId = b.ReadInt64();
            break;
          }
          case 11:
          {
            if(a == null)
            {
              var __tmp8 = new rennotia.BI_Chat_Detail();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp8, b);
              a = __tmp8;
            }
            var values = a.messages ?? new List<rennotia.BI_Chat_Detail.BI_Chat_Message>();
            int __fieldNumber = b.FieldNumber;
            do
            {
              var value = values;
              var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              var __tmp5 = ReadBI_Chat_Message(null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              value.Add(__tmp5);
            }
            while(b.TryReadFieldHeader(__fieldNumber));
            break;
          }
          default:
          {
            if(a == null)
            {
              var __tmp9 = new rennotia.BI_Chat_Detail();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp9, b);
              a = __tmp9;
            }
            b.SkipField();
            break;
          }
        }
      }
      if(a == null)
      {
        var __tmp11 = new rennotia.BI_Chat_Detail();
        global::ProtoBuf.ProtoReader.NoteObject(__tmp11, b);
        a = __tmp11;
      }
      return a;
    }
    private static void WriteBI_Chat_Player(rennotia.BI_Chat_Player a, global::ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(rennotia.BI_Chat_Player))
      {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Chat_Player), a.GetType());
      }
      var roleId = a.roleId;
      if(roleId != 0L)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt64(roleId, b);
      }
      else
      {
      }
      var roleName = a.roleName;
      if(roleName == null)
      {
      }
      else
      if(roleName == "")
      {
      }
      else
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString(roleName, b);
      }
      var roleLocation = a.roleLocation;
      if(roleLocation == null)
      {
      }
      else
      if(roleLocation == "")
      {
      }
      else
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString(roleLocation, b);
      }
      var admiralAvatar = a.admiralAvatar;
      if(admiralAvatar == null)
      {
      }
      else
      if(admiralAvatar == "")
      {
      }
      else
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString(admiralAvatar, b);
      }
      var Admiral_Avatar_Version = a.Admiral_Avatar_Version;
      if(Admiral_Avatar_Version != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(Admiral_Avatar_Version, b);
      }
      else
      {
      }
    }
    private static rennotia.BI_Chat_Player ReadBI_Chat_Player(rennotia.BI_Chat_Player a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while((fieldNumber = b.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
          {
            if(a == null)
            {
              var __tmp13 = new rennotia.BI_Chat_Player();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp13, b);
              a = __tmp13;
            }
            a.roleId = b.ReadInt64();
            break;
          }
          case 2:
          {
            if(a == null)
            {
              var __tmp14 = new rennotia.BI_Chat_Player();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp14, b);
              a = __tmp14;
            }
            var value = a;
            var __x0 = b.ReadString();
            if(__x0 != null)
            {
            value.roleName = __x0;
            }
            else
            {
            }
            break;
          }
          case 3:
          {
            if(a == null)
            {
              var __tmp17 = new rennotia.BI_Chat_Player();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp17, b);
              a = __tmp17;
            }
            var value = a;
            var __x0 = b.ReadString();
            if(__x0 != null)
            {
            value.roleLocation = __x0;
            }
            else
            {
            }
            break;
          }
          case 4:
          {
            if(a == null)
            {
              var __tmp20 = new rennotia.BI_Chat_Player();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp20, b);
              a = __tmp20;
            }
            var value = a;
            var __x0 = b.ReadString();
            if(__x0 != null)
            {
            value.admiralAvatar = __x0;
            }
            else
            {
            }
            break;
          }
          case 5:
          {
            if(a == null)
            {
              var __tmp23 = new rennotia.BI_Chat_Player();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp23, b);
              a = __tmp23;
            }
            a.Admiral_Avatar_Version = b.ReadInt32();
            break;
          }
          default:
          {
            if(a == null)
            {
              var __tmp25 = new rennotia.BI_Chat_Player();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp25, b);
              a = __tmp25;
            }
            b.SkipField();
            break;
          }
        }
      }
      if(a == null)
      {
        var __tmp27 = new rennotia.BI_Chat_Player();
        global::ProtoBuf.ProtoReader.NoteObject(__tmp27, b);
        a = __tmp27;
      }
      return a;
    }
    private static void WriteCompany_Info(rennotia.Company_Info a, global::ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(rennotia.Company_Info))
      {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Company_Info), a.GetType());
      }
      var companyId = a.companyId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt64(companyId, b);
      var companyName = a.companyName;
      if(companyName == null)
      {
      }
      else
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString(companyName, b);
      }
      var companyRank = a.companyRank;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(companyRank, b);
      var companyExp = a.companyExp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(companyExp, b);
      var staffNum = a.staffNum;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(staffNum, b);
      var capitalNum = a.capitalNum;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(capitalNum, b);
      var chairmanId = a.chairmanId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt64(chairmanId, b);
      var chairmanName = a.chairmanName;
      if(chairmanName == null)
      {
      }
      else
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString(chairmanName, b);
      }
      var notice = a.notice;
      if(notice == null)
      {
      }
      else
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString(notice, b);
      }

      var departmentInfo = a.departmentInfo;
      if(departmentInfo == null)
      {
      }
      else
      {
      foreach(var gSPT_18 in departmentInfo)
      {
        {
          var value = gSPT_18;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, b);
          WriteDepartment_Info(value, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      }
      var isAllowJoin = a.isAllowJoin;
      if(isAllowJoin)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isAllowJoin, b);
      }
      else
      {
      }
      var ranking = a.ranking;
      if(ranking != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(ranking, b);
      }
      else
      {
      }
    }
    private static rennotia.Company_Info ReadCompany_Info(rennotia.Company_Info a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while((fieldNumber = b.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
          {
            if(a == null)
            {
              var __tmp31 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp31, b);
              a = __tmp31;
            }
            a.companyId = b.ReadInt64();
            break;
          }
          case 2:
          {
            if(a == null)
            {
              var __tmp32 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp32, b);
              a = __tmp32;
            }
            var value = a;
            var __x0 = b.ReadString();
            if(__x0 != null)
            {
            value.companyName = __x0;
            }
            else
            {
            }
            break;
          }
          case 3:
          {
            if(a == null)
            {
              var __tmp35 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp35, b);
              a = __tmp35;
            }
            a.companyRank = b.ReadInt32();
            break;
          }
          case 4:
          {
            if(a == null)
            {
              var __tmp37 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp37, b);
              a = __tmp37;
            }
            a.companyExp = b.ReadInt32();
            break;
          }
          case 5:
          {
            if(a == null)
            {
              var __tmp39 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp39, b);
              a = __tmp39;
            }
            a.staffNum = b.ReadInt32();
            break;
          }
          case 6:
          {
            if(a == null)
            {
              var __tmp41 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp41, b);
              a = __tmp41;
            }
            a.capitalNum = b.ReadInt32();
            break;
          }
          case 7:
          {
            if(a == null)
            {
              var __tmp43 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp43, b);
              a = __tmp43;
            }
            a.chairmanId = b.ReadInt64();
            break;
          }
          case 8:
          {
            if(a == null)
            {
              var __tmp44 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp44, b);
              a = __tmp44;
            }
            var value = a;
            var __x0 = b.ReadString();
            if(__x0 != null)
            {
            value.chairmanName = __x0;
            }
            else
            {
            }
            break;
          }
          case 9:
          {
            if(a == null)
            {
              var __tmp47 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp47, b);
              a = __tmp47;
            }
            var value = a;
            var __x0 = b.ReadString();
            if(__x0 != null)
            {
            value.notice = __x0;
            }
            else
            {
            }
            break;
          }
          case 10:
          {
            if(a == null)
            {
              var __tmp50 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp50, b);
              a = __tmp50;
            }
            var values = a.departmentInfo ?? new List<rennotia.Department_Info>();
            int __fieldNumber = b.FieldNumber;
            do
            {
              var value = values;
              var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              var __tmp34 = ReadDepartment_Info(null, b);
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
              value.Add(__tmp34);
            }
            while(b.TryReadFieldHeader(__fieldNumber));
            break;
          }
          case 11:
          {
            if(a == null)
            {
              var __tmp53 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp53, b);
              a = __tmp53;
            }
            a.isAllowJoin = b.ReadBoolean();
            break;
          }
          case 12:
          {
            if(a == null)
            {
              var __tmp55 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp55, b);
              a = __tmp55;
            }
            a.ranking = b.ReadInt32();
            break;
          }
          default:
          {
            if(a == null)
            {
              var __tmp57 = new rennotia.Company_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp57, b);
              a = __tmp57;
            }
            b.SkipField();
            break;
          }
        }
      }
      if(a == null)
      {
        var __tmp59 = new rennotia.Company_Info();
        global::ProtoBuf.ProtoReader.NoteObject(__tmp59, b);
        a = __tmp59;
      }
      return a;
    }
    private static void WriteDepartment_Info(rennotia.Department_Info a, global::ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(rennotia.Department_Info))
      {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Department_Info), a.GetType());
      }
      var departmentId = a.departmentId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(departmentId, b);
      var departmentGrade = a.departmentGrade;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(departmentGrade, b);
    }
    private static rennotia.Department_Info ReadDepartment_Info(rennotia.Department_Info a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while((fieldNumber = b.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
          {
            if(a == null)
            {
              var __tmp60 = new rennotia.Department_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp60, b);
              a = __tmp60;
            }
            a.departmentId = b.ReadInt32();
            break;
          }
          case 2:
          {
            if(a == null)
            {
              var __tmp62 = new rennotia.Department_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp62, b);
              a = __tmp62;
            }
            a.departmentGrade = b.ReadInt32();
            break;
          }
          default:
          {
            if(a == null)
            {
              var __tmp64 = new rennotia.Department_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp64, b);
              a = __tmp64;
            }
            b.SkipField();
            break;
          }
        }
      }
      if(a == null)
      {
        var __tmp66 = new rennotia.Department_Info();
        global::ProtoBuf.ProtoReader.NoteObject(__tmp66, b);
        a = __tmp66;
      }
      return a;
    }
    private static void WriteDream_Info(rennotia.Dream_Info a, global::ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(rennotia.Dream_Info))
      {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Dream_Info), a.GetType());
      }
      var ItemId = a.ItemId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(ItemId, b);
      var ItemNum = a.ItemNum;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(ItemNum, b);
    }
    private static rennotia.Dream_Info ReadDream_Info(rennotia.Dream_Info a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while((fieldNumber = b.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
          {
            if(a == null)
            {
              var __tmp67 = new rennotia.Dream_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp67, b);
              a = __tmp67;
            }
            a.ItemId = b.ReadInt32();
            break;
          }
          case 2:
          {
            if(a == null)
            {
              var __tmp69 = new rennotia.Dream_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp69, b);
              a = __tmp69;
            }
            a.ItemNum = b.ReadInt32();
            break;
          }
          default:
          {
            if(a == null)
            {
              var __tmp71 = new rennotia.Dream_Info();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp71, b);
              a = __tmp71;
            }
            b.SkipField();
            break;
          }
        }
      }
      if(a == null)
      {
        var __tmp73 = new rennotia.Dream_Info();
        global::ProtoBuf.ProtoReader.NoteObject(__tmp73, b);
        a = __tmp73;
      }
      return a;
    }
    private static void WriteItemList(rennotia.Explore_Fall.ItemList a, global::ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(rennotia.Explore_Fall.ItemList))
      {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall.ItemList), a.GetType());
      }
      var itemId = a.itemId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(itemId, b);
      var itemNum = a.itemNum;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(itemNum, b);
    }
    private static rennotia.Explore_Fall.ItemList ReadItemList(rennotia.Explore_Fall.ItemList a, global::ProtoBuf.ProtoReader b) {
      int fieldNumber;
      while((fieldNumber = b.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
          {
            if(a == null)
            {
              var __tmp74 = new rennotia.Explore_Fall.ItemList();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp74, b);
              a = __tmp74;
            }
            a.itemId = b.ReadInt32();
            break;
          }
          case 2:
          {
            if(a == null)
            {
              var __tmp76 = new rennotia.Explore_Fall.ItemList();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp76, b);
              a = __tmp76;
            }
            a.itemNum = b.ReadInt32();
            break;
          }
          default:
          {
            if(a == null)
            {
              var __tmp78 = new rennotia.Explore_Fall.ItemList();
              global::ProtoBuf.ProtoReader.NoteObject(__tmp78, b);
              a = __tmp78;
            }
            b.SkipField();
            break;
          }
        }
      }
      if(a == null)
      {
        var __tmp80 = new rennotia.Explore_Fall.ItemList();
        global::ProtoBuf.ProtoReader.NoteObject(__tmp80, b);
        a = __tmp80;
      }
      return a;
    }
    private static void WriteExplore_Fall(rennotia.Explore_Fall a, global::ProtoBuf.ProtoWriter b) {
      if(a.GetType() != typeof(rennotia.Explore_Fall))
      {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall), a.GetType());
      }
      var money = a.money;
      if(money != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(money, b);
      }
      else
      {
      }
      var ingot = a.ingot;
      if(ingot != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(ingot, b);
      }
      else
      {
      }
      var oil = a.oil;
      if(oil != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(oil, b);
      }
      else
      {
      }
      var technology = a.technology;
      if(technology != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(technology, b);
      }
      else
      {
      }
      var exp = a.exp;
      if(exp != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(exp, b);
      }
      else
      {
      }
      var honour = a.honour;
      if(honour != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(honour, b);
      }
      else
      {
      }

      var itemList = a.itemList;
      if(itemList == null)
      {
      }
      else
      {
      foreach(var gSPT_22 in itemList)
      {
        {
          var value = gSPT_22;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
          var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, b);
          WriteItemList(value, b);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      }
      var totalMoney = a.totalMoney;
      if(totalMoney != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalMoney, b);
      }
      else
      {
      }
      var totalIngot = a.totalIngot;
      if(totalIngot != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalIngot, b);
      }
      else
      {
      }
      var totalOil = a.totalOil;
      if(totalOil != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalOil, b);
      }
      else
      {
      }
      var totalTechnology = a.totalTechnology;
      if(totalTechnology != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalTechnology, b);
      }
      else
      {
      }
      var totalExp = a.totalExp;
      if(totalExp != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalExp, b);
      }
      else
      {
      }
      var totalHonour = a.totalHonour;
      if(totalHonour != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalHonour, b);
      }
      else
      {
      }
      var totalDropItemNum = a.totalDropItemNum;
      if(totalDropItemNum != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(totalDropItemNum, b);
      }
      else
      {
      }
      var dropItemNum = a.dropItemNum;
      if(dropItemNum != 0)
      {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(dropItemNum, b);
      }
      else
      {
      }
    }
  }
