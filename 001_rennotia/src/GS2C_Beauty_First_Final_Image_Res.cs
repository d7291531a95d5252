/*
 * Protobuf reply message with a required error code, an optional long id that defaults to zero,
 * and a repeated list of integers at tag 3.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_First_Final_Image_Res")]
    public class GS2C_Beauty_First_Final_Image_Res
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

        private long _roleGirlId = (long)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0L)]
        public long roleGirlId
        {
          get { return _roleGirlId; }
          set
          {
            _roleGirlId = value;
          }
        }

        /// <summary>
        /// IsPacked is not set, so the ints are written unpacked, one tag 3 entry per element. The
        /// getter-only list is filled in place when reading and stays empty, not null, when no
        /// entries arrive.
        /// </summary>
        private readonly List<int> _itemList = new List<int>();
        [ProtoMember(3, Name="itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> itemList
        {
          get { return _itemList; }
        }
    }
}
