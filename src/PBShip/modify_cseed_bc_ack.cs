/*
 * Defines a protobuf-net message whose only field, number 1, is a repeated list of collectionInfo
 * entries, each written as its own length-delimited record.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"modify_cseed_bc_ack")]
  public class modify_cseed_bc_ack : IExtensible
  {
    public modify_cseed_bc_ack() {}
    
    /// <summary>
    /// Readonly and getter-only: reading appends to this list, and an empty list writes nothing.
    /// </summary>
    private readonly List<collectionInfo> _infos = new List<collectionInfo>();
    [ProtoMember(1, Name=@"infos", DataFormat = DataFormat.Default)]
    public List<collectionInfo> infos
    {
      get { return _infos; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
