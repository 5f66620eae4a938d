/*
 * Defines a protobuf-net request with uuid as field 1 and useType as field 2, both unsigned
 * varints dropped when zero; unknown fields read from the wire are kept through the IExtensible
 * store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"clearShipUpCd_req")]
  public class clearShipUpCd_req : IExtensible
  {
    public clearShipUpCd_req() {}
    
    /// <summary>
    /// When nonzero, the value follows tag byte 0x08.
    /// </summary>
    private uint _uuid;
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    private uint _useType;
    [ProtoMember(2, IsRequired = false, Name=@"useType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint useType
    {
      get { return _useType; }
      set { _useType = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
