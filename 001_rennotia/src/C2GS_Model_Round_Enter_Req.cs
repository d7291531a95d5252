/*
 * Carries two required ints, levelId at tag 1 and themeId at tag 2, written as varints even when
 * 0.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 回合制挑战(进入)
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Enter_Req")]
    public class C2GS_Model_Round_Enter_Req
    {
        private int _levelId;
        [ProtoMember(1, IsRequired = true, Name = @"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }

        /// <summary>
        /// themeId has to stay at tag 2, because peers match fields by number, not by name.
        /// </summary>
        private int _themeId;
        [ProtoMember(2, IsRequired = true, Name = @"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeId
        {
            get { return _themeId; }
            set { _themeId = value; }
        }
    }
}
