/*
 * Defines a protobuf-net reply with ret as field 1 and uuid, gunpos, gunuuid and oldgunuuid as
 * fields 2 to 5, all varint-encoded. ret starts at er_system, which is also its declared default,
 * so it is written only once set to another code. Each uint is written only when nonzero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"maingun_set_ack")]
  public class maingun_set_ack : IExtensible
  {
    public maingun_set_ack() {}
    
    private uint _uuid;
    [ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    /// <summary>
    /// A plain uint with no range check here; a gunpos of 0 looks the same on the wire as one that
    /// was never set.
    /// </summary>
    private uint _gunpos;
    [ProtoMember(3, IsRequired = false, Name=@"gunpos", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gunpos
    {
      get { return _gunpos; }
      set { _gunpos = value; }
    }

    private uint _gunuuid;
    [ProtoMember(4, IsRequired = false, Name=@"gunuuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gunuuid
    {
      get { return _gunuuid; }
      set { _gunuuid = value; }
    }

    /// <summary>
    /// When nonzero, the value follows tag byte 0x28, which is field 5 as a varint.
    /// </summary>
    private uint _oldgunuuid;
    [ProtoMember(5, IsRequired = false, Name=@"oldgunuuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint oldgunuuid
    {
      get { return _oldgunuuid; }
      set { _oldgunuuid = value; }
    }

    private PBRetCode.ret_code _ret = PBRetCode.ret_code.er_system;
    [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PBRetCode.ret_code.er_system)]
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
