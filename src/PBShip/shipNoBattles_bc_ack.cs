/*
 * Defines a protobuf-net message with one optional nested field, ships (number 1), of type
 * ship_info from PBCommon.
 */
using PBCommon;
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBShip
{
  [Serializable, ProtoContract(Name=@"shipNoBattles_bc_ack")]
  public class shipNoBattles_bc_ack : IExtensible
  {
    public shipNoBattles_bc_ack() {}
    
    /// <summary>
    /// Null by default and written only when set; a reader that finds no field 1 leaves it null.
    /// </summary>
    private ship_info _ships = null;
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"ships", DataFormat = DataFormat.Default)]
    public ship_info ships
    {
      get { return _ships; }
      set { _ships = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
