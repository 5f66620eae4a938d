/*
 * Defines a protobuf-net request with uuid, gunUuid and useType as fields 1 to 3, each an unsigned
 * varint left out when zero, so a request with all three at 0 serializes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"clearMainGunUpCd_req")]
  public class clearMainGunUpCd_req : IExtensible
  {
    public clearMainGunUpCd_req() {}
    
    private uint _uuid;
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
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

    private uint _useType;
    [ProtoMember(3, IsRequired = false, Name=@"useType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint useType
    {
      get { return _useType; }
      set { _useType = value; }
    }
    private IExtension extensionObject;

    /// <summary>
    /// Unknown fields found while reading are kept in extensionObject; the helper creates that
    /// store only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
