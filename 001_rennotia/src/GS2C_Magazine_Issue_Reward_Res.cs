/*
 * Server-to-client protobuf-net message with six fields. errorCode, isMagazine and isReceive are
 * required, while girlId, circulation and rewardNum are optional and default to 0. The properties
 * are declared out of tag order, but protobuf-net writes fields by tag number, so errorCode under
 * tag 1 goes out first.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Serializable, ProtoContract(Name="GS2C_Magazine_Issue_Reward_Res")]
    public class GS2C_Magazine_Issue_Reward_Res
    {
        private int _errorCode;
        private bool _isMagazine;
        private bool _isReceive;
        /// <summary>
        /// These initializers match the DefaultValue attributes, so a zero value is left out on
        /// send and reads back as 0 when it is absent.
        /// </summary>
        private int _girlId = 0;
        private int _circulation = 0;
        private int _rewardNum = 0;

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId
        {
            get
            {
                return this._girlId;
            }
            set
            {
                this._girlId = value;
            }
        }

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="circulation", DataFormat=DataFormat.TwosComplement)]
        public int circulation
        {
            get
            {
                return this._circulation;
            }
            set
            {
                this._circulation = value;
            }
        }

        /// <summary>
        /// rewardNum 0 is left off the wire, while rewardNum 30 adds key byte 28 followed by 1E.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="rewardNum", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int rewardNum
        {
            get
            {
                return this._rewardNum;
            }
            set
            {
                this._rewardNum = value;
            }
        }

        /// <summary>
        /// isReceive is required under tag 6, so it is written even when false, as 30 00.
        /// </summary>
        [ProtoMember(6, IsRequired=true, Name="isReceive", DataFormat=DataFormat.Default)]
        public bool isReceive
        {
            get
            {
                return this._isReceive;
            }
            set
            {
                this._isReceive = value;
            }
        }

        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="isMagazine", DataFormat=DataFormat.Default)]
        public bool isMagazine
        {
            get
            {
                return this._isMagazine;
            }
            set
            {
                this._isMagazine = value;
            }
        }
    }
}
