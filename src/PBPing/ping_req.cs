/*
 * A protobuf message with no fields; unknown fields read off the wire are kept in the extension
 * object.
 */
using System;
using ProtoBuf;

namespace PBPing
{
  /// <summary>
  /// Empty keep-alive request.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ping_req")]
  public class ping_req : IExtensible
  {
    public ping_req() {}

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
