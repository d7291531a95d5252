/*
 * Protobuf reply message with a required error code and a list of nested PassRecord entries at tag
 * 2. Each PassRecord carries a round number, a theme id, a theme name and a score. The nested
 * record numbers its required tags 1 to 4 independently of the outer message, and protobuf-net
 * builds one PassRecord per tag 2 entry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Beauty_First_Stage_Pass_Record_Res")]
    public class GS2C_Beauty_First_Stage_Pass_Record_Res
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
        /// This getter-only list is created empty and populated in place. Entries are appended in
        /// the order they appear on the wire, one per tag 2 field.
        /// </summary>
        private readonly List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> _record = new List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord>();
        [ProtoMember(2, Name="record", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord> record
        {
          get { return _record; }
        }
        /// <summary>
        /// This is the nested contract for one record. Its tags 1 to 4 may reuse numbers from the
        /// outer message because each message level has its own numbering.
        /// </summary>
        [Serializable, ProtoContract(Name="PassRecord")]
        public class PassRecord
        {
          private int _round = default(int);
          [ProtoMember(1, IsRequired = true, Name="round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int round
          {
            get { return _round; }
            set
            {
              _round = value;
            }
          }

          private int _themeId = default(int);
          [ProtoMember(2, IsRequired = true, Name="themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int themeId
          {
            get { return _themeId; }
            set
            {
              _themeId = value;
            }
          }

          /// <summary>
          /// themeName has no initializer, so it is null until it is assigned or read from the
          /// message. This differs from the optional strings in other replies here, which start
          /// empty.
          /// </summary>
          private string _themeName;
          [ProtoMember(3, IsRequired = true, Name="themeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string themeName
          {
            get { return _themeName; }
            set
            {
              _themeName = value;
            }
          }

          /// <summary>
          /// score is a signed int sent as a plain varint rather than zigzag-encoded, so a negative
          /// score would take ten bytes.
          /// </summary>
          private int _score = default(int);
          [ProtoMember(4, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int score
          {
            get { return _score; }
            set
            {
              _score = value;
            }
          }
        }
    }
}
