/*
 * Declares the protobuf-net contracts for the skill table: four row classes, each a flat set of
 * properties whose ProtoMember number is its wire tag, and tb, which carries six kinds of rows as
 * lists under tags 1 to 6. Deserializing a tb fills those lists in the order rows appear in the
 * data. Rows refer to one another only through plain numeric or text columns, and nothing here
 * resolves or checks those references. Text columns whose wire names start with _T hold a key, and
 * their getters pass that key through LanguageManager.Translate on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace skill
{
	// 定义proto类型(表)

    /// <summary>
    /// Id	魔法圈id	材料类型	Buff名称	类型	终结类型	icon	tips	最大等级	效果公式	检测间隔	持续时间	最大可叠加次数
    /// uint	int	int	string	uint	uint	string	string	uint	string	float	float	uint
    /// </summary>
    [ProtoContract(Name=@"buffer_item")]
    [global::System.Serializable]
    public class buffer_item : IExtensible
    {
		/// <summary>
		/// protobuf-net creates each row through this parameterless constructor and then fills it.
		/// The field initializers below make string columns start as empty strings rather than
		/// null.
		/// </summary>
		public buffer_item() {}
		
		/// <summary>
		/// Tag 1 is the only required column, so it is written even when it is 0. Every optional
		/// column that equals its DefaultValue is left off the wire and reads back as that same
		/// value, because each field starts at it.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The only signed column in the row. TwosComplement does not zigzag, so a negative value
		/// such as -1 is written as a ten-byte varint, while 0 is the default and is not written at
		/// all.
		/// </summary>
		private int _magic_ring_id;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name=@"magic_ring_id", DataFormat = DataFormat.TwosComplement)]
		public int magic_ring_id
		{
			get { return _magic_ring_id; }
			set { _magic_ring_id = value; }
		}
		private int _material_type;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name=@"material_type", DataFormat = DataFormat.TwosComplement)]
		public int material_type
		{
			get { return _material_type; }
			set { _material_type = value; }
		}
		/// <summary>
		/// Holds the stored text key exactly as decoded. The wire name is _Tname while the property
		/// is called name, but binary data is matched by tag 4 alone, so renaming either does not
		/// affect reading.
		/// </summary>
		private string __Tname = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			// Translates on every read and keeps no result. The value read is therefore the
			// translation, not the stored key, and assigning it back through the setter makes the
			// translated text the new key.
			get { return LanguageManager.Translate(__Tname); }
			set { __Tname = value; }
		}
		private uint _type;
		[DefaultValue(0L)]
		[ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _finishType;
		[DefaultValue(0L)]
		[ProtoMember(6, IsRequired = false, Name=@"finishType", DataFormat = DataFormat.TwosComplement)]
		public uint finishType
		{
			get { return _finishType; }
			set { _finishType = value; }
		}
		/// <summary>
		/// A plain string column with no translation, unlike name and tips. The string.Empty
		/// initializer matches the DefaultValue, so an empty icon is not written and an absent one
		/// reads back as empty rather than null.
		/// </summary>
		private string _icon = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string __Ttips = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"_Ttips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string tips
		{
			get { return LanguageManager.Translate(__Ttips); }
			set { __Ttips = value; }
		}
		private uint _max_level;
		[DefaultValue(0L)]
		[ProtoMember(9, IsRequired = false, Name=@"max_level", DataFormat = DataFormat.TwosComplement)]
		public uint max_level
		{
			get { return _max_level; }
			set { _max_level = value; }
		}
		/// <summary>
		/// The formula text is carried verbatim. Nothing here parses or evaluates it, so a
		/// malformed formula passes through deserialization unnoticed.
		/// </summary>
		private string _effect = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string effect
		{
			get { return _effect; }
			set { _effect = value; }
		}
		/// <summary>
		/// FixedSize writes this float as four bytes whatever its value. default(float) is 0, so an
		/// interval of 0 is omitted from the wire.
		/// </summary>
		private float _interval;
		[DefaultValue(default(float))]
		[ProtoMember(11, IsRequired = false, Name=@"interval", DataFormat = DataFormat.FixedSize)]
		public float interval
		{
			get { return _interval; }
			set { _interval = value; }
		}
		/// <summary>
		/// Because a 0 duration is omitted, after reading you cannot tell a 0 in the table from a
		/// missing column; both give 0.
		/// </summary>
		private float _duration;
		[DefaultValue(default(float))]
		[ProtoMember(12, IsRequired = false, Name= @"duration", DataFormat = DataFormat.FixedSize)]
		public float duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		private uint _max_overlap_time;
		[DefaultValue(0L)]
		[ProtoMember(13, IsRequired = false, Name=@"max_overlap_time", DataFormat = DataFormat.TwosComplement)]
		public uint max_overlap_time
		{
			get { return _max_overlap_time; }
			set { _max_overlap_time = value; }
		}
        /// <summary>
        /// Collects fields whose tags this class does not declare, so data carrying extra columns
        /// keeps them through a read and a later write. It stays null until something requests it
        /// with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IExtensible reference, which is how protobuf-net stores and fetches unknown fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
  /// <summary>
  /// Id	等级	InnerCD	CD	伤害力	属性加成	穿透力	命中率	升级需要等级	所需材料	升级用属性比较	升级时需要增加的属性	战力
  /// uint	uint	float	float	uint	uint	uint	uint	uint	string	string	string	uint
  /// </summary>
  [ProtoContract(Name=@"levelup_item")]
  [global::System.Serializable]
  public class levelup_item : IExtensible
  {
		public levelup_item() {}
		
		/// <summary>
		/// Only id is required. Nothing in the row or in tb enforces that id, or id together with
		/// level, is unique, so duplicate rows survive deserialization as separate list entries.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Both cooldowns are fixed four-byte floats, while the stat columns after them are varint
		/// uints. Changing a column's C# type changes its wire encoding and breaks reading existing
		/// data.
		/// </summary>
		private float _inner_cd;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inner_cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float inner_cd
		{
			get { return _inner_cd; }
			set { _inner_cd = value; }
		}
		private float _cd;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float cd
		{
			get { return _cd; }
			set { _cd = value; }
		}
		private uint _damage;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		private uint _attribute_plus;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"attribute_plus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint attribute_plus
		{
			get { return _attribute_plus; }
			set { _attribute_plus = value; }
		}
		private uint _penetrating;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"penetrating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint penetrating
		{
			get { return _penetrating; }
			set { _penetrating = value; }
		}
		private uint _hit_rat;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"hit_rat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint hit_rat
		{
			get { return _hit_rat; }
			set { _hit_rat = value; }
		}
		private uint _up_need_level;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"up_need_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint up_need_level
		{
			get { return _up_need_level; }
			set { _up_need_level = value; }
		}
		/// <summary>
		/// Stored as raw text with no parsing here. If the column is absent it reads back as an
		/// empty string, not null, unless a caller later assigns null.
		/// </summary>
		private string _up_need_resource = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"up_need_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string up_need_resource
		{
			get { return _up_need_resource; }
			set { _up_need_resource = value; }
		}
		private string _up_data_compare = string.Empty;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"up_data_compare", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string up_data_compare
		{
			get { return _up_data_compare; }
			set { _up_data_compare = value; }
		}
		private string _up_data_add = string.Empty;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"up_data_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string up_data_add
		{
			get { return _up_data_add; }
			set { _up_data_add = value; }
		}
		private uint _fight_value;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"fight_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint fight_value
		{
			get { return _fight_value; }
			set { _fight_value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
  /// <summary>
  /// Id	类型	预制体名字	骨头名字	偏移	角度
  /// uint	uint	string	string	string	string
  /// </summary>
  [ProtoContract(Name=@"magic_ring_item")]
  [global::System.Serializable]
  public class magic_ring_item : IExtensible
  {
		public magic_ring_item() {}
		
		/// <summary>
		/// Required like every id column here. As a uint with TwosComplement it is written as a
		/// plain varint, so an id of 300 takes two bytes.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _prefab = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string prefab
		{
			get { return _prefab; }
			set { _prefab = value; }
		}
		private string _bones = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bones", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string bones
		{
			get { return _bones; }
			set { _bones = value; }
		}
		/// <summary>
		/// The offset and the rotation are strings rather than numeric fields, so their format
		/// lives in the table text and is not checked when the row is read.
		/// </summary>
		private string _offset = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string offset
		{
			get { return _offset; }
			set { _offset = value; }
		}
		private string _rotation = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
  /// <summary>
  /// Id	技能名	TIP	描述	Icon	动作名	使用方式	作用对象	伤害类型	受击特效	ActionEvent-DamageEvent	buff	持续时间	魔法id	魔法id home	发射点数量	消耗能量	attribute_plus_type	max_damage_target	damage_range
  /// uint	string	string	string	string	string	uint	uint	uint	string	string	string	float	uint	uint	uint	uint	uint	uint	uint
  /// </summary>
  [ProtoContract(Name=@"base_item")]
  [global::System.Serializable]
  public class base_item : IExtensible
  {
		public base_item() {}
		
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
		private string __Ttip = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"_Ttip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string tip
		{
			get { return LanguageManager.Translate(__Ttip); }
			set { __Ttip = value; }
		}
		/// <summary>
		/// The three text columns tagged 2 to 4 are all translation keys, and the row gives no
		/// public way to read a stored key. Only the private fields hold the untranslated values.
		/// </summary>
		private string __Tdesc = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string desc
		{
			get { return LanguageManager.Translate(__Tdesc); }
			set { __Tdesc = value; }
		}
		private string _icon = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _action = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"action", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string action
		{
			get { return _action; }
			set { _action = value; }
		}
		private uint _use_type;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"use_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint use_type
		{
			get { return _use_type; }
			set { _use_type = value; }
		}
		private uint _target_type;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"target_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint target_type
		{
			get { return _target_type; }
			set { _target_type = value; }
		}
		private uint _damage_type;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"damage_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint damage_type
		{
			get { return _damage_type; }
			set { _damage_type = value; }
		}
		private string _hit_effect = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hit_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string hit_effect
		{
			get { return _hit_effect; }
			set { _hit_effect = value; }
		}
		private string _damage_effect = string.Empty;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"damage_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string damage_effect
		{
			get { return _damage_effect; }
			set { _damage_effect = value; }
		}
		/// <summary>
		/// A string column, so no link to buffer rows is made or validated when the row is read.
		/// </summary>
		private string _buffer = string.Empty;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"buffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string buffer
		{
			get { return _buffer; }
			set { _buffer = value; }
		}
		private float _last_time;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"last_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValueAttribute(default(float))]
		public float last_time
		{
			get { return _last_time; }
			set { _last_time = value; }
		}
		private uint _magic_id;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"magic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint magic_id
		{
			get { return _magic_id; }
			set { _magic_id = value; }
		}
		private uint _magic_id_home;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"magic_id_home", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint magic_id_home
		{
			get { return _magic_id_home; }
			set { _magic_id_home = value; }
		}
		private uint _shoot_point_count;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"shoot_point_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint shoot_point_count
		{
			get { return _shoot_point_count; }
			set { _shoot_point_count = value; }
		}
		private uint _need_energy;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"need_energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint need_energy
		{
			get { return _need_energy; }
			set { _need_energy = value; }
		}
		private uint _attribute_plus_type;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"attribute_plus_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint attribute_plus_type
		{
			get { return _attribute_plus_type; }
			set { _attribute_plus_type = value; }
		}
		private uint _max_damage_target;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"max_damage_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint max_damage_target
		{
			get { return _max_damage_target; }
			set { _max_damage_target = value; }
		}
		private uint _damage_range;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"damage_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint damage_range
		{
			get { return _damage_range; }
			set { _damage_range = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Root message of the skill table. Each list is a repeated field with one tag per row kind, so
	/// a single serialized tb holds the rows of all six kinds together.
	/// </summary>
	[ProtoContract(Name=@"tb")]
  [global::System.Serializable]
  public class tb : IExtensible
  {
		public tb() {}
		
		/// <summary>
		/// Every list is readonly and has no setter, so protobuf-net adds decoded rows to the
		/// existing instance. Merging a second payload into the same tb appends rows instead of
		/// replacing them, and an empty table yields an empty list, never null.
		/// </summary>
		private readonly List<buffer_effect_item> _buffer_effect = new List<buffer_effect_item>();
		/// <summary>
		/// Each element is written as its own length-prefixed entry under tag 1, so list order and
		/// wire order are the same.
		/// </summary>
		[ProtoMember(1, Name=@"buffer_effect", DataFormat = DataFormat.Default)]
		public List<buffer_effect_item> buffer_effect
		{
			get { return _buffer_effect; }
		}

		private readonly List<magic_item> _magic = new List<magic_item>();
		[ProtoMember(2, Name=@"magic", DataFormat = DataFormat.Default)]
		public List<magic_item> magic
		{
			get { return _magic; }
		}

		private readonly List<buffer_item> _buffer = new List<buffer_item>();
		[ProtoMember(3, Name=@"buffer", DataFormat = DataFormat.Default)]
		public List<buffer_item> buffer
		{
			get { return _buffer; }
		}

		private readonly List<levelup_item> _levelup = new List<levelup_item>();
		[ProtoMember(4, Name=@"levelup", DataFormat = DataFormat.Default)]
		public List<levelup_item> levelup
		{
			get { return _levelup; }
		}

		private readonly List<magic_ring_item> _magic_ring = new List<magic_ring_item>();
		[ProtoMember(5, Name=@"magic_ring", DataFormat = DataFormat.Default)]
		public List<magic_ring_item> magic_ring
		{
			get { return _magic_ring; }
		}

		/// <summary>
		/// The property needs the @ prefix because base is a C# keyword. It is still named base on
		/// the wire and through reflection.
		/// </summary>
		private readonly List<base_item> _base = new List<base_item>();
		[ProtoMember(6, Name=@"base", DataFormat = DataFormat.Default)]
		public List<base_item> @base
		{
			get { return _base; }
		}

		/// <summary>
		/// Keeps table-level fields with tags other than 1 to 6, such as an extra row kind, so they
		/// survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
