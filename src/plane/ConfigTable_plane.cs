/*
 * Defines protobuf-net message classes for a plane configuration table. levelup_item and
 * plane_type_item are single rows, and tb is the root message whose repeated fields hold the row
 * lists. Reading starts at tb, whose getter-only lists are filled as each nested element is
 * decoded into a new row object. Fields are matched by their ProtoMember tag numbers, so renaming
 * a property is harmless but changing a tag breaks existing data.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace plane
{
	/// <summary>
	/// One row of level data, keyed by the required id; every other field is optional and falls
	/// back to zero or an empty string when absent from the input.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"levelup_item")]
	public class levelup_item : IExtensible
	{
		public levelup_item() {}
		
		private uint _id;
		/// <summary>
		/// IsRequired makes the id always written, even when it is 0, whereas the optional fields
		/// below are skipped when they equal their default.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _hp;
		/// <summary>
		/// DefaultValue(0) means a zero hp is not written at all, and reading then leaves _hp at
		/// its initial 0. A non-zero uint is written as a varint, e.g. 300 takes two bytes after
		/// the tag.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private uint _def;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(3, IsRequired = false, Name = @"def", DataFormat = DataFormat.TwosComplement)]
		public uint def
		{
			get { return _def; }
			set { _def = value; }
		}
		private uint _dodge;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(4, IsRequired = false, Name = @"dodge", DataFormat = DataFormat.TwosComplement)]
		public uint dodge
		{
			get { return _dodge; }
			set { _dodge = value; }
		}
		private uint _hit_rat;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(5, IsRequired = false, Name = @"hit_rat", DataFormat = DataFormat.TwosComplement)]
		public uint hit_rat
		{
			get { return _hit_rat; }
			set { _hit_rat = value; }
		}
		private uint _max_attack_dis;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(6, IsRequired = false, Name = @"max_attack_dis", DataFormat = DataFormat.TwosComplement)]
		public uint max_attack_dis
		{
			get { return _max_attack_dis; }
			set { _max_attack_dis = value; }
		}
		private uint _damage;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(7, IsRequired = false, Name = @"damage", DataFormat = DataFormat.TwosComplement)]
		public uint damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		private uint _penetrating;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(8, IsRequired = false, Name = @"penetrating", DataFormat = DataFormat.TwosComplement)]
		public uint penetrating
		{
			get { return _penetrating; }
			set { _penetrating = value; }
		}
		/// <summary>
		/// Starting at string.Empty matches DefaultValue(""), so an empty string is omitted on
		/// write and an absent one reads back as empty rather than null.
		/// </summary>
		private string _passive_skill = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(9, IsRequired = false, Name = @"passive_skill", DataFormat = DataFormat.Default)]
		public string passive_skill
		{
			get { return _passive_skill; }
			set { _passive_skill = value; }
		}
		private uint _up_need_level;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(10, IsRequired = false, Name = @"up_need_level", DataFormat = DataFormat.TwosComplement)]
		public uint up_need_level
		{
			get { return _up_need_level; }
			set { _up_need_level = value; }
		}
		private string _up_need_debris = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(11, IsRequired = false, Name = @"up_need_debris", DataFormat = DataFormat.Default)]
		public string up_need_debris
		{
			get { return _up_need_debris; }
			set { _up_need_debris = value; }
		}
		private string _up_need_resource = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(12, IsRequired = false, Name = @"up_need_resource", DataFormat = DataFormat.Default)]
		public string up_need_resource
		{
			get { return _up_need_resource; }
			set { _up_need_resource = value; }
		}
		private uint _up_need_time;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(13, IsRequired = false, Name = @"up_need_time", DataFormat = DataFormat.TwosComplement)]
		public uint up_need_time
		{
			get { return _up_need_time; }
			set { _up_need_time = value; }
		}
		private string _p_need_resource = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(14, IsRequired = false, Name = @"p_need_resource", DataFormat = DataFormat.Default)]
		public string p_need_resource
		{
			get { return _p_need_resource; }
			set { _p_need_resource = value; }
		}
		private uint _p_need_time;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(15, IsRequired = false, Name = @"p_need_time", DataFormat = DataFormat.TwosComplement)]
		public uint p_need_time
		{
			get { return _p_need_time; }
			set { _p_need_time = value; }
		}
		private uint _add_exp;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(16, IsRequired = false, Name = @"add_exp", DataFormat = DataFormat.TwosComplement)]
		public uint add_exp
		{
			get { return _add_exp; }
			set { _add_exp = value; }
		}
		/// <summary>
		/// Tags 1 to 17 are all used by this class, so a new field must take 18 or higher to stay
		/// compatible with existing data.
		/// </summary>
		private string _unlock_skill = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(17, IsRequired = false, Name = @"unlock_skill", DataFormat = DataFormat.Default)]
		public string unlock_skill
		{
			get { return _unlock_skill; }
			set { _unlock_skill = value; }
		}
		/// <summary>
		/// Created on demand by Extensible.GetExtensionObject; it stores fields whose tags this
		/// class does not declare, so they are kept and written back.
		/// </summary>
		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// A plane type row: the required id plus an optional display name, icon string and numeric
	/// sort value.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"plane_type_item")]
	public class plane_type_item : IExtensible
	{
		public plane_type_item() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The raw text is kept in __Tname and carried under wire name _Tname with tag 2, while the
		/// public property is called name; only the tag number has to match existing data.
		/// </summary>
		private string __Tname = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"_Tname", DataFormat = DataFormat.Default)]
		public string name
		{
			// Every read passes the stored text through LanguageManager.Translate, while the
			// setter stores the value untouched, so the getter result depends on that call.
			get { return LanguageManager.Translate(__Tname); }
			set { __Tname = value; }
		}
		private string _icon = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private uint _sort;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(4, IsRequired = false, Name = @"sort", DataFormat = DataFormat.TwosComplement)]
		public uint sort
		{
			get { return _sort; }
			set { _sort = value; }
		}
		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Root message of the plane table: one instance holds every row list, each a repeated field of
	/// nested messages under tags 1 to 4.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"tb")]
	public class tb : IExtensible
	{
		public tb() {}
		
		/// <summary>
		/// The lists are readonly with no setter, so protobuf-net adds decoded rows to the existing
		/// list; reading into a filled instance appends rather than replaces, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly List<clothes_item> _clothes = new List<clothes_item>();
		[ProtoMember(1, Name = @"clothes", DataFormat = DataFormat.Default)]
		public List<clothes_item> clothes
		{
			get { return _clothes; }
		}
	
		private readonly List<base_item> _base = new List<base_item>();
		[ProtoMember(2, Name = @"base", DataFormat = DataFormat.Default)]
		public List<base_item> @base
		{
			get { return _base; }
		}
	
		private readonly List<levelup_item> _levelup = new List<levelup_item>();
		[ProtoMember(3, Name = @"levelup", DataFormat = DataFormat.Default)]
		public List<levelup_item> levelup
		{
			get { return _levelup; }
		}
	
		private readonly List<plane_type_item> _plane_type = new List<plane_type_item>();
		[ProtoMember(4, Name = @"plane_type", DataFormat = DataFormat.Default)]
		public List<plane_type_item> plane_type
		{
			get { return _plane_type; }
		}

		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
