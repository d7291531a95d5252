/*
 * Carries the server's notice list as a protobuf-net message: a required errorCode plus a repeated
 * tag 2 of Notice_Detail entries, which are decoded by appending into the fixed list that the
 * getter returns.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_System_Notice_Res")]
  public class GS2C_System_Notice_Res
  {
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Notices keep the order in which they appear in the payload, and with no notices the list is
    /// simply empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Notice_Detail> _noticeDetail = new global::System.Collections.Generic.List<Notice_Detail>();
    [global::ProtoBuf.ProtoMember(2, Name=@"noticeDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Notice_Detail> noticeDetail
    {
      get { return _noticeDetail; }
    }
  }
}
