/*
 * Defines a protobuf-net reply with ret as field 1 and uuid as field 2, both varints. ret begins
 * at er_system and is left out while it equals that value; uuid is left out while it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"shipUpCancel_ack")]
  public class shipUpCancel_ack : IExtensible
  {
    public shipUpCancel_ack() {}
    
    /// <summary>
    /// When nonzero, the value follows tag byte 0x10.
    /// </summary>
    private uint _uuid;
    [ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    private PBRetCode.ret_code _ret = PBRetCode.ret_code.er_system;
    [DefaultValue(PBRetCode.ret_code.er_system)]
    [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
    public PBRetCode.ret_code ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
