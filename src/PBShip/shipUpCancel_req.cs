/*
 * Defines a protobuf-net request carrying only uuid as field 1, an unsigned varint. A uuid of 0
 * gives an empty message, while 5 gives the two bytes 0x08 0x05.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"shipUpCancel_req")]
  public class shipUpCancel_req : IExtensible
  {
    public shipUpCancel_req() {}
    
    private uint _uuid;
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
