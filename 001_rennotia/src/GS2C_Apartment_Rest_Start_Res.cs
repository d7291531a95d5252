/*
 * Protobuf-net message with a required errorCode and four optional ints: noUseTime, apartmentId,
 * LastUseTime and restPoint. Each optional int is omitted when it is 0 and read back as 0 when
 * absent.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Apartment_Rest_Start_Res")]
    public class GS2C_Apartment_Rest_Start_Res
    {
        private int _errorCode;
        private int _noUseTime = default(int);
        private int _apartmentId = default(int);
        private int _LastUseTime = default(int);
        private int _restPoint = default(int);

        public GS2C_Apartment_Rest_Start_Res()
        {
        }

        /// <summary>
        /// Required, so errorCode is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The numbering here differs from GS2C_Apartment_Rest_Res, where noUseTime is field 4.
        /// Code that maps one message onto the other must copy by property, not by field number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"noUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int noUseTime
        {
            get { return _noUseTime; }
            set { _noUseTime = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0. An apartmentId of 0 is not sent, so a reader cannot tell
        /// an id of 0 from a missing one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int apartmentId
        {
            get { return _apartmentId; }
            set { _apartmentId = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"LastUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LastUseTime
        {
            get { return _LastUseTime; }
            set { _LastUseTime = value; }
        }
        /// <summary>
        /// restPoint is field 5 here, as it is in GS2C_Apartment_Rest_Res. Both are varint ints
        /// omitted at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"restPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int restPoint
        {
            get { return _restPoint; }
            set { _restPoint = value; }
        }
    }
}
