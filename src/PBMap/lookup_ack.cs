/*
 * lookup_ack carries the guild tech ids of the attacker and the defender, plus one lookup_target.
 * The target's ships come as plain ship_info entries in ships and as ship_other_info wrappers in
 * oships. MapCommonHandler keeps the last decoded lookup_ack in attack_info, replacing the one
 * before. Repeated fields are get-only lists filled by protobuf-net.
 */
using PBCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PBMap
{
  /// <summary>
  /// The ships of the target being looked up: the player's own kind and other players'.
  /// </summary>
  [Serializable, ProtoContract(Name=@"lookup_target")]
  public class lookup_target : IExtensible
  {
    public lookup_target() {}

    private readonly List<ship_info> _ships = new List<ship_info>();
    [ProtoMember(1, Name=@"ships", DataFormat = DataFormat.Default)]
    public List<ship_info> ships
    {
      get { return _ships; }
    }

    /// <summary>
    /// Each entry wraps its own ship_info, which may be null, unlike the entries of ships.
    /// </summary>
    private readonly List<ship_other_info> _oships = new List<ship_other_info>();
    [ProtoMember(2, Name=@"oships", DataFormat = DataFormat.Default)]
    public List<ship_other_info> oships
    {
      get { return _oships; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to a lookup before an attack: the guild techs of both sides and the target.
  /// </summary>
  [Serializable, ProtoContract(Name=@"lookup_ack")]
  public class lookup_ack : IExtensible
  {
    public lookup_ack() {}

    private readonly List<uint> _attacker_teckids = new List<uint>();
    /// <summary>
    /// IsPacked is not set, so these repeated uints are written unpacked, one varint per entry.
    /// </summary>
    [ProtoMember(1, Name=@"attacker_teckids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> attacker_teckids
    {
      get { return _attacker_teckids; }
    }

    private readonly List<uint> _defencer_teckids = new List<uint>();
    [ProtoMember(2, Name=@"defencer_teckids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> defencer_teckids
    {
      get { return _defencer_teckids; }
    }

    private lookup_target _target = null;
    /// <summary>
    /// This is null when no target was sent, so attack_info.target can be null even after a reply
    /// arrives.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"target", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public lookup_target target
    {
      get { return _target; }
      set { _target = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
