/*
 * Describes one notice entry as a protobuf-net message whose six fields are all required, so each
 * is written on every serialization, even when an int is 0 or isUrl is false. It is the element
 * type of the noticeDetail list in the notice reply.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Notice_Detail")]
  public class Notice_Detail
  {
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    private string _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    
    private string _content;
    /// <summary>
    /// title, content and contentShort are encoded as length-prefixed UTF-8 strings. content and
    /// contentShort are separate fields, so nothing here derives the short form from the full text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    
    private string _contentShort;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"contentShort", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contentShort
    {
      get { return _contentShort; }
      set { _contentShort = value; }
    }
    
    private bool _isUrl;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUrl
    {
      get { return _isUrl; }
      set { _isUrl = value; }
    }
    
    private int _type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
  }
}
