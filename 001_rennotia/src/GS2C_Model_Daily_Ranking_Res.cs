/*
 * Defines a protobuf-net ranking reply: a required result code, an optional Magazine_Info object
 * and a repeated list of ModelInfo rows. Each row holds two required names, an optional company
 * name, a required long role id and an optional score. Decoding fills the list in the order its
 * entries appear on the wire.
 */
using System;
using System.Collections.Generic;
namespace rennotia
{
  [Serializable, ProtoBuf.ProtoContract(Name = "GS2C_Model_Daily_Ranking_Res")]
  public class GS2C_Model_Daily_Ranking_Res
  {
    private int _errorCode;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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

    /// <summary>
    /// Null until assigned. DefaultValue(null) keeps it off the wire while null, so a reader must
    /// handle a null myInfo.
    /// </summary>
    private Magazine_Info _myInfo = null;

    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "myInfo", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Magazine_Info myInfo
    {
      get
      {
        return this._myInfo;
      }
      set
      {
        this._myInfo = value;
      }
    }

    /// <summary>
    /// Readonly and setter-less, so protobuf-net appends decoded rows to this list. Row order comes
    /// straight from the wire; nothing here sorts it.
    /// </summary>
    private readonly List<GS2C_Model_Daily_Ranking_Res.ModelInfo> _info = new List<GS2C_Model_Daily_Ranking_Res.ModelInfo>();

    [ProtoBuf.ProtoMember(3, Name = "info", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<GS2C_Model_Daily_Ranking_Res.ModelInfo> info
    {
      get
      {
        return this._info;
      }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = "ModelInfo")]
    public class ModelInfo
    {
      /// <summary>
      /// roleName and girlName have no initializer, so they stay null until assigned or decoded,
      /// unlike companyName, which starts as "".
      /// </summary>
      private string _roleName;

      [ProtoBuf.ProtoMember(1, IsRequired = true, Name = "roleName", DataFormat = ProtoBuf.DataFormat.Default)]
      public string roleName
      {
        get
        {
          return this._roleName;
        }
        set
        {
          this._roleName = value;
        }
      }

      private string _girlName;

      [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "girlName", DataFormat = ProtoBuf.DataFormat.Default)]
      public string girlName
      {
        get
        {
          return this._girlName;
        }
        set
        {
          this._girlName = value;
        }
      }

      private string _companyName = "";

      [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "companyName", DataFormat = ProtoBuf.DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string companyName
      {
        get
        {
          return this._companyName;
        }
        set
        {
          this._companyName = value;
        }
      }

      private long _roleId;

      [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "roleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
      public long roleId
      {
        get
        {
          return this._roleId;
        }
        set
        {
          this._roleId = value;
        }
      }

      /// <summary>
      /// Initialized to 0 with DefaultValue(0), so a zero score is not sent and still decodes as 0.
      /// A real zero and a missing score look the same to the reader.
      /// </summary>
      private int _totalScore = 0;

      [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "totalScore", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(0)]
      public int totalScore
      {
        get
        {
          return this._totalScore;
        }
        set
        {
          this._totalScore = value;
        }
      }
    }
  }
}
