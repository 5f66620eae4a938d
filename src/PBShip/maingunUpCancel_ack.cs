/*
 * Defines a protobuf-net reply with a result code as field 1 and uuid and gunUuid as fields 2 and
 * 3, each a varint. Members equal to their defaults are left out, so a reply whose ret is still
 * er_system and whose ids are 0 encodes as an empty message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"maingunUpCancel_ack")]
  public class maingunUpCancel_ack : IExtensible
  {
    public maingunUpCancel_ack() {}
    
    private uint _uuid;
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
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
    /// er_system is the initial value, so code building this reply has to set ret to report any
    /// other code.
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
