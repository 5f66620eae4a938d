/*
 * Defines a protobuf-net reply message with a result code and the values uuid, gunUuid, cd and
 * useType, all written as unsigned varints. The field numbers set each value's tag, not the order
 * of declaration, so ret is field 1 and the rest take 2 to 5. A member equal to its DefaultValue
 * is left out when writing, and reads back as that default when it is absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"clearMainGunUpCd_ack")]
  public class clearMainGunUpCd_ack : IExtensible
  {
    public clearMainGunUpCd_ack() {}
    
    private uint _uuid;
    [ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    private uint _gunUuid;
    [ProtoMember(3, IsRequired = false, Name=@"gunUuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gunUuid
    {
      get { return _gunUuid; }
      set { _gunUuid = value; }
    }

    private uint _cd;
    [DefaultValue(default(uint))]
    [ProtoMember(4, IsRequired = false, Name=@"cd", DataFormat = DataFormat.TwosComplement)]
    public uint cd
    {
      get { return _cd; }
      set { _cd = value; }
    }

    private uint _useType;
    [DefaultValue(default(uint))]
    [ProtoMember(5, IsRequired = false, Name=@"useType", DataFormat = DataFormat.TwosComplement)]
    public uint useType
    {
      get { return _useType; }
      set { _useType = value; }
    }

    /// <summary>
    /// Starts at er_system, which is also its DefaultValue. An unset or er_system result is
    /// therefore never written, and a reader that finds no field 1 gets er_system back.
    /// </summary>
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
