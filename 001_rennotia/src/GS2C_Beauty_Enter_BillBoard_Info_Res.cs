/*
 * Protobuf reply message with a required error code, a required long named sysDate, and a repeated
 * group of nested BillBoard records at tag 3. protobuf-net reads tags 1 and 2 into the outer
 * object. It builds a new BillBoard for each tag 3 entry and appends it to billboardInfo. The
 * nested records number their own tags from 1 again, independently of the outer message. So adding
 * a field to either level only has to avoid clashing within that level.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_Enter_BillBoard_Info_Res")]
    public class GS2C_Beauty_Enter_BillBoard_Info_Res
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
        /// DataFormat.TwosComplement is a plain varint, not zigzag. A negative value would take ten
        /// bytes on the wire, while small positive values take fewer.
        /// </summary>
        private long _sysDate = default(long);
        [ProtoMember(2, IsRequired = true, Name="sysDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sysDate
        {
          get { return _sysDate; }
          set
          {
            _sysDate = value;
          }
        }

        /// <summary>
        /// The list is readonly and getter-only, so it is never null. protobuf-net fills this
        /// already-created list by adding entries rather than replacing it. It stays empty when the
        /// message has no tag 3 entries. On output, each element is written as its own tag 3 field,
        /// in list order.
        /// </summary>
        private readonly List<GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> _billboardInfo = new List<GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard>();
        [ProtoMember(3, Name="billboardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard> billboardInfo
        {
          get { return _billboardInfo; }
        }
        /// <summary>
        /// Holds one billboard entry. Tags 1 to 5 are required and always written, even as zero.
        /// The two name strings at tags 6 and 7 are optional.
        /// </summary>
        [Serializable, ProtoContract(Name="BillBoard")]
        public class BillBoard
        {
          private int _boardId = default(int);
          [ProtoMember(1, IsRequired = true, Name="boardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int boardId
          {
            get { return _boardId; }
            set
            {
              _boardId = value;
            }
          }

          /// <summary>
          /// startTime and endTime are both longs sent as plain varints at tags 2 and 3. Nothing
          /// here checks that endTime is later than startTime.
          /// </summary>
          private long _startTime = default(long);
          [ProtoMember(2, IsRequired = true, Name="startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public long startTime
          {
            get { return _startTime; }
            set
            {
              _startTime = value;
            }
          }

          private long _endTime = default(long);
          [ProtoMember(3, IsRequired = true, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public long endTime
          {
            get { return _endTime; }
            set
            {
              _endTime = value;
            }
          }

          private int _bidMoney = default(int);
          [ProtoMember(4, IsRequired = true, Name="bidMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int bidMoney
          {
            get { return _bidMoney; }
            set
            {
              _bidMoney = value;
            }
          }

          /// <summary>
          /// bidRoleId is a long while bidMoney is an int. A bid amount beyond the int range cannot
          /// be held by bidMoney.
          /// </summary>
          private long _bidRoleId = default(long);
          [ProtoMember(5, IsRequired = true, Name="bidRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public long bidRoleId
          {
            get { return _bidRoleId; }
            set
            {
              _bidRoleId = value;
            }
          }

          /// <summary>
          /// This is optional with DefaultValue "". An empty name is left off the wire, and a
          /// missing tag leaves the initializer in place, so the property is non-null unless a
          /// caller assigns null.
          /// </summary>
          private string _bidRoleName = "";
          [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="bidRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue("")]
          public string bidRoleName
          {
            get { return _bidRoleName; }
            set
            {
              _bidRoleName = value;
            }
          }

          private string _companyName = "";
          [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
          [global::System.ComponentModel.DefaultValue("")]
          public string companyName
          {
            get { return _companyName; }
            set
            {
              _companyName = value;
            }
          }
        }
    }
}
