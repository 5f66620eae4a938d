/*
 * Defines a protobuf-net message with uuid, gunUuid and newGunId as fields 1 to 3, all unsigned
 * varints that are skipped when zero. It has no ret field, so it carries no result code.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"maingunUpFinish_ack")]
  public class maingunUpFinish_ack : IExtensible
  {
    public maingunUpFinish_ack() {}
    
    private uint _uuid;
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    private uint _gunUuid;
    [ProtoMember(2, IsRequired = false, Name=@"gunUuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gunUuid
    {
      get { return _gunUuid; }
      set { _gunUuid = value; }
    }

    /// <summary>
    /// The largest uint, 4294967295, takes five varint bytes; 0 takes none, because it is omitted.
    /// </summary>
    private uint _newGunId;
    [ProtoMember(3, IsRequired = false, Name=@"newGunId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint newGunId
    {
      get { return _newGunId; }
      set { _newGunId = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
