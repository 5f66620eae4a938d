/*
 * Defines a protobuf-net reply with ret as field 1 and uuid, gunUuid and cd as fields 2 to 4,
 * encoded as varints. A uint left at 0 or a ret left at er_system is omitted on write and restored
 * to that same value on read, so "absent" and "default" cannot be told apart.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"maingunUp_ack")]
  public class maingunUp_ack : IExtensible
  {
    public maingunUp_ack() {}
    
    private uint _uuid;
    [ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    private uint _gunUuid;
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"gunUuid", DataFormat = DataFormat.TwosComplement)]
    public uint gunUuid
    {
      get { return _gunUuid; }
      set { _gunUuid = value; }
    }

    /// <summary>
    /// A cd of 127 fits in one varint byte; 128 needs two bytes, 0x80 0x01.
    /// </summary>
    private uint _cd;
    [ProtoMember(4, IsRequired = false, Name=@"cd", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint cd
    {
      get { return _cd; }
      set { _cd = value; }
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
