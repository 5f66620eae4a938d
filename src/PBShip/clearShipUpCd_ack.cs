/*
 * Defines a protobuf-net reply with a result code in field 1 and uuid, cd and useType in fields 2
 * to 4, all varint-encoded. Zero uint fields are skipped on write. A missing ret reads back as
 * er_system, because that is both its initial and its declared default value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"clearShipUpCd_ack")]
  public class clearShipUpCd_ack : IExtensible
  {
    public clearShipUpCd_ack() {}
    
    private uint _uuid;
    [ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    /// <summary>
    /// Written as a plain varint: 300, for example, follows tag byte 0x18 as the two bytes 0xAC
    /// 0x02, while 0 is not written at all.
    /// </summary>
    private uint _cd;
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"cd", DataFormat = DataFormat.TwosComplement)]
    public uint cd
    {
      get { return _cd; }
      set { _cd = value; }
    }

    private uint _useType;
    [ProtoMember(4, IsRequired = false, Name=@"useType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint useType
    {
      get { return _useType; }
      set { _useType = value; }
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
