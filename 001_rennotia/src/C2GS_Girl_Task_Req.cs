/*
 * Protobuf-net request naming a buildingId and a girlTemplateId, both required ints stored in
 * private fields.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Girl_Task_Req")]
    public class C2GS_Girl_Task_Req
    {
        private int _buildingId;
        private int _girlTemplateId;

        [ProtoMember(1, IsRequired=true, Name="buildingId", DataFormat=DataFormat.TwosComplement)]
        public int buildingId
        {
            get
            {
                return this._buildingId;
            }
            set
            {
                this._buildingId = value;
            }
        }

        /// <summary>
        /// buildingId 1 and girlTemplateId 200 give 08 01 10 C8 01, because 200 needs two varint
        /// bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="girlTemplateId", DataFormat=DataFormat.TwosComplement)]
        public int girlTemplateId
        {
            get
            {
                return this._girlTemplateId;
            }
            set
            {
                this._girlTemplateId = value;
            }
        }
    }
}
