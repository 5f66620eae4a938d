/*
 * These protobuf-net contracts for ship and home data nest by reference. home_info holds an
 * airship_info, which holds a ship_info and a list of hangar_info; ship_info lists skill_info and
 * maingun_info; ship_other_info wraps one ship_info. Scalars are uints that default to 0, and
 * single messages default to null. Repeated fields are get-only lists created with the object,
 * which protobuf-net fills by adding to them. Each type keeps unknown fields in its extension
 * object through IExtensible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PBCommon
{
  [Serializable, ProtoContract(Name=@"skill_info")]
  public class skill_info : IExtensible
  {
    public skill_info() {}

    private uint _id;
    /// <summary>
    /// TwosComplement writes the uint as a plain varint, and with DefaultValue set to 0, a zero id
    /// is left out of the output.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"maingun_info")]
  public class maingun_info : IExtensible
  {
    public maingun_info() {}

    private uint _gunid;
    [ProtoMember(1, IsRequired = false, Name=@"gunid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint gunid
    {
      get { return _gunid; }
      set { _gunid = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A ship: its level row id, and the skills and main guns it carries.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ship_info")]
  public class ship_info : IExtensible
  {
    public ship_info() {}

    private uint _id;
    /// <summary>
    /// BattleShip.LoadUnit divides this by 100 to find the battleship_ship_base row: id 10305 picks
    /// base row 103, whose prefab the ship's object is made from.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// The list is readonly and never null: protobuf-net adds decoded entries to it, and since it
    /// has no setter, callers can only fill it by adding too.
    /// </summary>
    private readonly List<skill_info> _skillInfos = new List<skill_info>();
    [ProtoMember(2, Name=@"skillInfos", DataFormat = DataFormat.Default)]
    public List<skill_info> skillInfos
    {
      get { return _skillInfos; }
    }

    private readonly List<maingun_info> _mainguns = new List<maingun_info>();
    /// <summary>
    /// Entries come back in the order they were encoded.
    /// </summary>
    [ProtoMember(3, Name=@"mainguns", DataFormat = DataFormat.Default)]
    public List<maingun_info> mainguns
    {
      get { return _mainguns; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Another player's ship.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ship_other_info")]
  public class ship_other_info : IExtensible
  {
    public ship_other_info() {}

    private ship_info _ship = null;
    /// <summary>
    /// This stays null when field 1 is absent from the message.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"ship", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ship_info ship
    {
      get { return _ship; }
      set { _ship = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// pilot_info declares no fields, so anything sent for it is held only in the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"pilot_info")]
  public class pilot_info : IExtensible
  {
    public pilot_info() {}

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A plane the player has unlocked, with the skills it brings.
  /// </summary>
  [Serializable, ProtoContract(Name=@"unlockPlaneInfo")]
  public class unlockPlaneInfo : IExtensible
  {
    public unlockPlaneInfo() {}

    private uint _planeId;
    /// <summary>
    /// MainCharacter stores the unlock under this key, so a second info with the same planeId
    /// replaces the first there.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"planeId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint planeId
    {
      get { return _planeId; }
      set { _planeId = value; }
    }

    private readonly List<skill_info> _skillInfos = new List<skill_info>();
    [ProtoMember(2, Name=@"skillInfos", DataFormat = DataFormat.Default)]
    public List<skill_info> skillInfos
    {
      get { return _skillInfos; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One hangar of an airship: the plane it holds, whether that plane is out (fire), and when the
  /// plane being made is done.
  /// </summary>
  [Serializable, ProtoContract(Name=@"hangar_info")]
  public class hangar_info : IExtensible
  {
    public hangar_info() {}

    private uint _uuid;
    [ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }

    private uint _planeId;
    [ProtoMember(2, IsRequired = false, Name=@"planeId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint planeId
    {
      get { return _planeId; }
      set { _planeId = value; }
    }

    private uint _fire;
    /// <summary>
    /// The field is sent as a uint rather than a bool, and an absent field reads as 0.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"fire", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint fire
    {
      get { return _fire; }
      set { _fire = value; }
    }

    /// <summary>
    /// When the plane being made is done, in server time.
    /// </summary>
    private uint _produceEndTime;
    /// <summary>
    /// A value of 0 is both the default and what an unset time reads as, so 0 and a missing field
    /// look the same.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"produceEndTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(uint))]
    public uint produceEndTime
    {
      get { return _produceEndTime; }
      set { _produceEndTime = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"airship_info")]
  public class airship_info : IExtensible
  {
    public airship_info() {}

    /// <summary>
    /// This is null when absent, as with every single-message field in these contracts.
    /// </summary>
    private ship_info _shipInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"shipInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ship_info shipInfo
    {
      get { return _shipInfo; }
      set { _shipInfo = value; }
    }

    private readonly List<hangar_info> _hangars = new List<hangar_info>();
    /// <summary>
    /// There is one entry per hangar, in encoded order; an airship with no hangars gives an empty
    /// list, not null.
    /// </summary>
    [ProtoMember(2, Name=@"hangars", DataFormat = DataFormat.Default)]
    public List<hangar_info> hangars
    {
      get { return _hangars; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The player's home, with the home airship.
  /// </summary>
  [Serializable, ProtoContract(Name=@"home_info")]
  public class home_info : IExtensible
  {
    public home_info() {}

    private airship_info _airship = null;
    /// <summary>
    /// UserCommonHandler stores the whole home_info in MainCharacter, so this airship is what
    /// MyHomeInfo later exposes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"airship", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public airship_info airship
    {
      get { return _airship; }
      set { _airship = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Like pilot_info, vector2 and vector3 declare no fields, so whatever fields arrive for them are
  /// held only in the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"vector2")]
  public class vector2 : IExtensible
  {
    public vector2() {}

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"vector3")]
  public class vector3 : IExtensible
  {
    public vector3() {}

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
