/*
 * Defines a protobuf-net request with a single field, uuid (number 1), written as an unsigned
 * varint and omitted when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"shipup_req")]
  public class shipup_req : IExtensible
  {
    public shipup_req() {}
    
    private uint _uuid;
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    /// <summary>
    /// Holds unknown fields read from the wire; it is created on first need.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
