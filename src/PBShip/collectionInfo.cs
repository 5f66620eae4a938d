/*
 * Defines a protobuf-net message holding shipUuid, pValue and resType as unsigned varints, plus
 * seed as a fixed-width float. modify_cseed_bc_ack and resourceShipInfo_ack carry it in repeated
 * lists, where each element is written as a length-delimited copy of this message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"collectionInfo")]
  public class collectionInfo : IExtensible
  {
    public collectionInfo() {}
    
    private uint _shipUuid;
    [ProtoMember(1, IsRequired = false, Name=@"shipUuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint shipUuid
    {
      get { return _shipUuid; }
      set { _shipUuid = value; }
    }

    private uint _pValue;
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name=@"pValue", DataFormat = DataFormat.TwosComplement)]
    public uint pValue
    {
      get { return _pValue; }
      set { _pValue = value; }
    }

    private uint _resType;
    [ProtoMember(3, IsRequired = false, Name=@"resType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint resType
    {
      get { return _resType; }
      set { _resType = value; }
    }

    /// <summary>
    /// FixedSize makes seed a 4-byte little-endian float after tag byte 0x25, whatever its value;
    /// only a value equal to 0.0 is skipped, since that matches its DefaultValue.
    /// </summary>
    private float _seed = default(float);
    [ProtoMember(4, IsRequired = false, Name=@"seed", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
