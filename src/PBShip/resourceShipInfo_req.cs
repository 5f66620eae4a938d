/*
 * Defines a protobuf-net request with no declared fields; it serializes to zero bytes unless
 * extension data was captured on read.
 */
using System;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"resourceShipInfo_req")]
  public class resourceShipInfo_req : IExtensible
  {
    public resourceShipInfo_req() {}
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
