/*
 * Protobuf reply message with a required error code and two lists of the nested RecordInfo type,
 * at tags 2 and 3. Both lists share the one record shape, so a RecordInfo can move between them
 * without conversion. Each RecordInfo carries eight required members at tags 1 to 8 plus a
 * repeated integer list at tag 9. Those tags are numbered independently of the outer message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_History_Record_Res")]
    public class GS2C_Beauty_History_Record_Res
    {
        private int _errorCode = default(int);
        [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
          get { return _errorCode; }
          set
          {
            _errorCode = value;
          }
        }

        /// <summary>
        /// This getter-only list is filled in place. protobuf-net tells the two lists apart only by
        /// tag number: entries tagged 2 land here and entries tagged 3 go to championList.
        /// </summary>
        private readonly List<GS2C_Beauty_History_Record_Res.RecordInfo> _myList = new List<GS2C_Beauty_History_Record_Res.RecordInfo>();
        [ProtoMember(2, Name="myList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_History_Record_Res.RecordInfo> myList
        {
          get { return _myList; }
        }

        /// <summary>
        /// championList is kept separate from myList even though both hold the same element type.
        /// If tags 2 and 3 were swapped on only one side, records would be put into the wrong list
        /// without any error.
        /// </summary>
        private readonly List<GS2C_Beauty_History_Record_Res.RecordInfo> _championList = new List<GS2C_Beauty_History_Record_Res.RecordInfo>();
        [ProtoMember(3, Name="championList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_History_Record_Res.RecordInfo> championList
        {
          get { return _championList; }
        }
        [Serializable, ProtoContract(Name="RecordInfo")]
        public class RecordInfo
        {
          /// <summary>
          /// girlId is an int here, while GS2C_Beauty_Finals_Ready_Res declares its girlId as a
          /// long. Values beyond the int range cannot be held in this record.
          /// </summary>
          private int _girlId = default(int);
          [ProtoMember(1, IsRequired = true, Name="girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int girlId
          {
            get { return _girlId; }
            set
            {
              _girlId = value;
            }
          }

          private int _contestNumber = default(int);
          [ProtoMember(2, IsRequired = true, Name="contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int contestNumber
          {
            get { return _contestNumber; }
            set
            {
              _contestNumber = value;
            }
          }

          /// <summary>
          /// contestStartTime is a long plain varint, the same encoding as the startTime members in
          /// the other replies.
          /// </summary>
          private long _contestStartTime = default(long);
          [ProtoMember(3, IsRequired = true, Name="contestStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public long contestStartTime
          {
            get { return _contestStartTime; }
            set
            {
              _contestStartTime = value;
            }
          }

          private int _themeNumber = default(int);
          [ProtoMember(4, IsRequired = true, Name="themeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int themeNumber
          {
            get { return _themeNumber; }
            set
            {
              _themeNumber = value;
            }
          }

          /// <summary>
          /// themeName, roleName and girlName have no initializer, so each is null until it is
          /// assigned or read from the message. This differs from the optional strings elsewhere in
          /// this namespace, which start empty.
          /// </summary>
          private string _themeName;
          [ProtoMember(5, IsRequired = true, Name="themeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string themeName
          {
            get { return _themeName; }
            set
            {
              _themeName = value;
            }
          }

          private string _roleName;
          [ProtoMember(6, IsRequired = true, Name="roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string roleName
          {
            get { return _roleName; }
            set
            {
              _roleName = value;
            }
          }

          private string _girlName;
          [ProtoMember(7, IsRequired = true, Name="girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string girlName
          {
            get { return _girlName; }
            set
            {
              _girlName = value;
            }
          }

          /// <summary>
          /// rank is required, so a rank of 0 is still written. The optional rank in
          /// GS2C_Beauty_Fouth_Stage_Res, by contrast, is dropped at 0.
          /// </summary>
          private int _rank = default(int);
          [ProtoMember(8, IsRequired = true, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int rank
          {
            get { return _rank; }
            set
            {
              _rank = value;
            }
          }

          /// <summary>
          /// These nested repeated ints at tag 9 are written unpacked, one entry per value. The
          /// list is never null and is empty when no values arrive for a record.
          /// </summary>
          private readonly List<int> _itemList = new List<int>();
          [ProtoMember(9, Name="itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public List<int> itemList
          {
            get { return _itemList; }
          }
        }
    }
}
