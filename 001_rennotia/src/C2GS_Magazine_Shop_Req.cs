/*
 * One required bool, isRefresh, under tag 1. Both values are written, true as 08 01 and false as
 * 08 00.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Magazine_Shop_Req")]
    public class C2GS_Magazine_Shop_Req
    {
        private bool _isRefresh;

        [ProtoMember(1, IsRequired=true, Name="isRefresh", DataFormat=DataFormat.Default)]
        public bool isRefresh
        {
            get
            {
                return this._isRefresh;
            }
            set
            {
                this._isRefresh = value;
            }
        }
    }
}
