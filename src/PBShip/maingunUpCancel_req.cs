/*
 * Defines a protobuf-net request with uuid as field 1 and gunUuid as field 2, both unsigned
 * varints. Its numbering is one lower than in maingunUpCancel_ack, which gives ret field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"maingunUpCancel_req")]
  public class maingunUpCancel_req : IExtensible
  {
    public maingunUpCancel_req() {}
    
    private uint _uuid;
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    /// <summary>
    /// A gunUuid of 0 is not written, and a reader that finds no field 2 leaves it at 0.
    /// </summary>
    private uint _gunUuid;
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"gunUuid", DataFormat = DataFormat.TwosComplement)]
    public uint gunUuid
    {
      get { return _gunUuid; }
      set { _gunUuid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
