/*
 * Protobuf-net request pairing a 64-bit companyId with an isJoin flag; both fields are required.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Join_Company_Req")]
    public class C2GS_Join_Company_Req
    {
        private long _companyId;
        private bool _isJoin;

        [ProtoMember(1, IsRequired=true, Name="companyId", DataFormat=DataFormat.TwosComplement)]
        public long companyId
        {
            get
            {
                return this._companyId;
            }
            set
            {
                this._companyId = value;
            }
        }

        /// <summary>
        /// isJoin is always sent, even when false, so companyId 9 with isJoin false still encodes
        /// as 08 09 10 00.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="isJoin", DataFormat=DataFormat.Default)]
        public bool isJoin
        {
            get
            {
                return this._isJoin;
            }
            set
            {
                this._isJoin = value;
            }
        }
    }
}
