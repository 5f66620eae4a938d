/*
 * Defines a protobuf-net reply with ret as field 1, cd as field 2 and uuid as field 3, all
 * varints. Here cd comes before uuid, the reverse of clearShipUpCd_ack, so field numbers have to
 * be matched per message and not copied across.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"shipup_ack")]
  public class shipup_ack : IExtensible
  {
    public shipup_ack() {}
    
    private uint _cd;
    [ProtoMember(2, IsRequired = false, Name=@"cd", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint cd
    {
      get { return _cd; }
      set { _cd = value; }
    }

    private uint _uuid;
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    /// <summary>
    /// Stays er_system unless set, and is then not written, so a reader sees er_system either way.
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
