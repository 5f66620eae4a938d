/*
 * Defines a protobuf-net message carrying one optional nested unlockPlaneInfo as field 1.
 */
using PBCommon;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"unlockPlane_bc_ack")]
  public class unlockPlane_bc_ack : IExtensible
  {
    public unlockPlane_bc_ack() {}
    
    /// <summary>
    /// Null means field 1 is absent; a non-null value is written after tag byte 0x0A as a nested
    /// length-delimited message.
    /// </summary>
    private unlockPlaneInfo _unlockPlane = null;
    [ProtoMember(1, IsRequired = false, Name=@"unlockPlane", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public unlockPlaneInfo unlockPlane
    {
      get { return _unlockPlane; }
      set { _unlockPlane = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
