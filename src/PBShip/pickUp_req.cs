/*
 * Defines a protobuf-net request holding a single shipUuid as field 1, written as an unsigned
 * varint after tag byte 0x08; it is omitted when 0, which leaves a zero-byte message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"pickUp_req")]
  public class pickUp_req : IExtensible
  {
    public pickUp_req() {}
    
    private uint _shipUuid;
    [ProtoMember(1, IsRequired = false, Name=@"shipUuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint shipUuid
    {
      get { return _shipUuid; }
      set { _shipUuid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
