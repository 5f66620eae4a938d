/*
 * Defines a protobuf-net message with uuid as field 1, newShipId as a signed varint in field 2,
 * and a repeated list of maingun_info from PBCommon in field 3.
 */
using PBCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{

  [Serializable, ProtoContract(Name=@"shipUpFinish_ack")]
  public class shipUpFinish_ack : IExtensible
  {
    public shipUpFinish_ack() {}
    
    private uint _uuid;
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    /// <summary>
    /// Signed and TwosComplement rather than ZigZag, so a negative newShipId such as -1 takes ten
    /// varint bytes; 0 is omitted.
    /// </summary>
    private int _newShipId = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"newShipId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int newShipId
    {
      get { return _newShipId; }
      set { _newShipId = value; }
    }

    /// <summary>
    /// A getter-only list that is filled by appending during reading; an empty list means no field
    /// 3 on the wire.
    /// </summary>
    private readonly List<maingun_info> _unlockGuns = new List<maingun_info>();
    [ProtoMember(3, Name=@"unlockGuns", DataFormat = DataFormat.Default)]
    public List<maingun_info> unlockGuns
    {
      get { return _unlockGuns; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
