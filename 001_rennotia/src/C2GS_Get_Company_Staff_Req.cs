/*
 * Carries a single required int, pageNum, under tag 1. The property stores whatever it is given,
 * including zero or negative numbers.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Get_Company_Staff_Req")]
    public class C2GS_Get_Company_Staff_Req
    {
        private int _pageNum;

        [ProtoMember(1, IsRequired=true, Name="pageNum", DataFormat=DataFormat.TwosComplement)]
        public int pageNum
        {
            get
            {
                return this._pageNum;
            }
            set
            {
                this._pageNum = value;
            }
        }
    }
}
