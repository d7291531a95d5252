/*
 * Defines a protobuf-net record of four required fields: a job id, a type, an end time and an
 * invite id. Each field is written on every encode, even when zero, and GS2C_Job_Get_Palyer_Res
 * carries a list of these records.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Item")]
  public class Job_Item
  {
    public Job_Item() {}
    
    private int _job_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int job_id
    {
      get { return _job_id; }
      set { _job_id = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// endTime is an int while invite_id is a long, so an end time stored here is limited to
    /// 2,147,483,647. No unit or conversion is applied to it in this type.
    /// </summary>
    private int _endTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private long _invite_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"invite_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long invite_id
    {
      get { return _invite_id; }
      set { _invite_id = value; }
    }
  }
  
}
