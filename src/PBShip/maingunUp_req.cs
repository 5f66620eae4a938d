/*
 * Defines a protobuf-net request with uuid as field 1 and gunUuid as field 2, both unsigned
 * varints omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"maingunUp_req")]
  public class maingunUp_req : IExtensible
  {
    public maingunUp_req() {}
    
    private uint _uuid;
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    private uint _gunUuid;
    [ProtoMember(2, IsRequired = false, Name=@"gunUuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gunUuid
    {
      get { return _gunUuid; }
      set { _gunUuid = value; }
    }
    private IExtension extensionObject;

    /// <summary>
    /// Returns the lazily created store that keeps unrecognized fields, so they survive a read
    /// followed by a write.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
