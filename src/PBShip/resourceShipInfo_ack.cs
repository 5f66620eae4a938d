/*
 * Defines a protobuf-net message with one repeated field, cInfos (number 1), whose collectionInfo
 * elements are each serialized as a nested length-delimited message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"resourceShipInfo_ack")]
  public class resourceShipInfo_ack : IExtensible
  {
    public resourceShipInfo_ack() {}
    
    /// <summary>
    /// Created once and never replaced, so callers add entries instead of assigning a new list.
    /// </summary>
    private readonly List<collectionInfo> _cInfos = new List<collectionInfo>();
    [ProtoMember(1, Name=@"cInfos", DataFormat = DataFormat.Default)]
    public List<collectionInfo> cInfos
    {
      get { return _cInfos; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
