/*
 * Defines protobuf-net message classes for guild configuration records: damage ranks, guild techs,
 * boss levels, shop entries, and small id-to-string rows in portfmt_item, base_item and
 * gruop_item. Each class is a flat record with one required key tag plus optional tags, and no
 * class here holds a list of another. Members whose wire name starts with _T store raw strings and
 * return LanguageManager.Translate of them on read. Unknown tags are kept per record through the
 * IExtensible extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace guild
{
    /// <summary>
    /// The key field id sits at tag 4, while rank_id is tag 1 and optional. protobuf-net writes
    /// members in tag order, so id is emitted last, and a rank_id of 0 is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"portdamrank_item")]
    [Serializable]
    public class portdamrank_item : global::ProtoBuf.IExtensible
  {
    public portdamrank_item(){}
    
    private uint _rank_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint rank_id
    {
      get { return _rank_id; }
      set { _rank_id = value; }
    }
    /// <summary>
    /// rank and reward are stored as plain strings that this class never parses. An empty string is
    /// not written and cannot be told apart from a missing tag.
    /// </summary>
    private string _rank = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private string _reward = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private uint _id;
    /// <summary>
    /// Required, so it is written even when 0. Each tag must be unique within a message, and
    /// protobuf-net fails while building its model if 4 is reused for another member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// name and desc go through LanguageManager.Translate on read. The other members return their
    /// stored value as it is.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"guildtech_item")]
    [Serializable]
    public class guildtech_item : global::ProtoBuf.IExtensible
  {
    public guildtech_item(){}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string __Tname = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return LanguageManager.Translate(__Tname); }
      set { __Tname = value; }
    }
    private uint _max_level;
    /// <summary>
    /// As a uint this cannot hold a negative value. With TwosComplement, a value up to 127 such as
    /// 10 encodes in one varint byte, and larger values need two or more.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint max_level
    {
      get { return _max_level; }
      set { _max_level = value; }
    }
    private uint _unlock_condition;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unlock_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint unlock_condition
    {
      get { return _unlock_condition; }
      set { _unlock_condition = value; }
    }
    private string __Tdesc = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string desc
    {
      get { return LanguageManager.Translate(__Tdesc); }
      set { __Tdesc = value; }
    }
    /// <summary>
    /// icon is a string here, while talk_item.icon in the guide namespace is a uint. They belong to
    /// separate messages and are encoded differently on the wire.
    /// </summary>
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _target_type;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"target_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint target_type
    {
      get { return _target_type; }
      set { _target_type = value; }
    }
    private uint _buffid;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"buffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint buffid
    {
      get { return _buffid; }
      set { _buffid = value; }
    }
    private uint _sort;
    /// <summary>
    /// Optional like the rest: a sort of 0 is not written, and a record missing tag 10 reads back
    /// with 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint sort
    {
      get { return _sort; }
      set { _sort = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Keyed by level instead of an id. level is the only required tag, so a level of 0 is still
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"bossconfig_item")]
    [Serializable]
    public class bossconfig_item : global::ProtoBuf.IExtensible
  {
    public bossconfig_item(){}
    
    private uint _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _hp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private string _ship = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ship
    {
      get { return _ship; }
      set { _ship = value; }
    }
    private uint _bossId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private uint _reword;
    /// <summary>
    /// The Name string only affects a generated schema, and tag 5 is what the binary stream uses.
    /// Renaming the property keeps the wire format, but changing the 5 does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"reword", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint reword
    {
      get { return _reword; }
      set { _reword = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// goods and price are plain strings, not numbers. off and limit_count are uints stored as
    /// varints and default to 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"guildshop_item")]
    [Serializable]
    public class guildshop_item : global::ProtoBuf.IExtensible
  {
    public guildshop_item(){}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _groupId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint groupId
    {
      get { return _groupId; }
      set { _groupId = value; }
    }
    private string _goods = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string goods
    {
      get { return _goods; }
      set { _goods = value; }
    }
    private string _price = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string price
    {
      get { return _price; }
      set { _price = value; }
    }
    private uint _off;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"off", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint off
    {
      get { return _off; }
      set { _off = value; }
    }
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private uint _limit_count;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"limit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint limit_count
    {
      get { return _limit_count; }
      set { _limit_count = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A minimal record of an id and a translated name. name returns LanguageManager.Translate of
    /// the raw value stored under wire name _Tname.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"portfmt_item")]
    [Serializable]
    public class portfmt_item : global::ProtoBuf.IExtensible
  {
    public portfmt_item(){}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string __Tname = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return LanguageManager.Translate(__Tname); }
      set { __Tname = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A single id-to-string row: id is required, and value defaults to an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"base_item")]
    [Serializable]
    public class base_item : global::ProtoBuf.IExtensible
  {
    public base_item(){}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _value = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string value
    {
      get { return _value; }
      // Inside a setter, value is the implicit parameter, so this assigns the incoming string to
      // _value. The property named value is not called, and the setter does not recurse.
      set { _value = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// An id-to-icon row. icon is a string with an empty default, so a missing tag 2 reads back as
    /// an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"gruop_item")]
    [Serializable]
    public class gruop_item : global::ProtoBuf.IExtensible
  {
    public gruop_item(){}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
      /// <summary>
      /// Each class has its own extensionObject, so unknown tags read into one record stay with
      /// that record.
      /// </summary>
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
