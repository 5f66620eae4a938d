/*
 * Defines a protobuf-net message carrying one optional nested pilot_info from PBCommon as field 1.
 */
using PBCommon;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"unlockPilot_bc_ack")]
  public class unlockPilot_bc_ack : IExtensible
  {
    public unlockPilot_bc_ack() {}
    
    /// <summary>
    /// Stays null unless set or read; when non-null it is written as a length-delimited submessage
    /// after tag byte 0x0A.
    /// </summary>
    private pilot_info _unlockPilot = null;
    [ProtoMember(1, IsRequired = false, Name=@"unlockPilot", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public pilot_info unlockPilot
    {
      get { return _unlockPilot; }
      set { _unlockPilot = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
