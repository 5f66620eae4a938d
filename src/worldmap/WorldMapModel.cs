/*
 * Defines six protobuf-net record types for world-map configuration. Each has a required
 * identifier in tag 1 and optional fields that are skipped on the wire when they equal their
 * defaults. Several records keep a name or description in a _T-prefixed field whose getter passes
 * it through LanguageManager.Translate, so readers get the translated text while setters and
 * deserialization keep the raw value. The other strings, such as area_item's point fields and the
 * cost, reward and drop fields, are stored verbatim and not interpreted by these classes.
 */
using System;

namespace worldmap {
	/// <summary>
	/// One map entry: a numeric id, a translatable name, and a row and column pair. Each of the two
	/// numbers is 0 when its tag is absent.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="map_item")]
	public class map_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		/// <summary>
		/// Raw name as set or deserialized. It is private and only the name getter reads it,
		/// translated, so no accessor returns the untranslated value.
		/// </summary>
		private string __Tname = "";
		private uint _row;
		private uint _column;
		private global::ProtoBuf.IExtension extensionObject;

		public map_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			// Translates on every read and stores setter input as is. Reading name and assigning
			// it back therefore replaces the stored text with the returned one.
			get => LanguageManager.Translate(__Tname);
			set => this.__Tname = value;
		}

		/// <summary>
		/// Row and column are independent optional values. A cell at row 0 or column 0 writes
		/// nothing for that tag, and reading it back still gives 0 from the field's initial value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="row", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint row
		{
			get => this._row;
			set => this._row = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="column", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint column
		{
			get => this._column;
			set => this._column = value;
		}
	}

	/// <summary>
	/// Unlike the other records, this one is keyed by a string id rather than a number, with a
	/// numeric index alongside.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="island_point_item")]
	public class island_point_item : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No initializer, so a new item holds null here until id is set or tag 1 is read.
		/// </summary>
		private string _id;
		private uint _index;
		private global::ProtoBuf.IExtension extensionObject;

		public island_point_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		/// <summary>
		/// Required string field; DataFormat.Default writes it as a length-prefixed UTF-8 string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint index
		{
			get => this._index;
			set => this._index = value;
		}
	}

	/// <summary>
	/// Area record with an id, a level, and two string fields for sea and island points whose
	/// contents are not parsed here.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="area_item")]
	public class area_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _lv;
		/// <summary>
		/// Both point strings start empty, matching their DefaultValue. An area without one of them
		/// neither writes nor reads a value for that tag.
		/// </summary>
		private string _sea_point = "";
		private string _island_point = "";
		private global::ProtoBuf.IExtension extensionObject;

		public area_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lv
		{
			get => this._lv;
			set => this._lv = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="sea_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sea_point
		{
			get => this._sea_point;
			set => this._sea_point = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="island_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string island_point
		{
			get => this._island_point;
			set => this._island_point = value;
		}
	}

	/// <summary>
	/// Largest record in the file, with eleven tags. It combines a translatable name with numeric
	/// level, type, battle, output, recovery and port values and three plain strings.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="island_point_base_item")]
	public class island_point_base_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private string __Tname = "";
		private uint _lv;
		private uint _type;
		private string _prefab = "";
		private string _icon = "";
		private uint _battle;
		private uint _output;
		private uint _recovery_time;
		/// <summary>
		/// Kept as an opaque string with an empty default; this class never splits or checks its
		/// contents.
		/// </summary>
		private string _attack_cost = "";
		private uint _port_id;
		private global::ProtoBuf.IExtension extensionObject;

		public island_point_base_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			// Same pattern as map_item.name: translated on each read, stored raw on write.
			get => LanguageManager.Translate(__Tname);
			set => this.__Tname = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lv
		{
			get => this._lv;
			set => this._lv = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get => this._type;
			set => this._type = value;
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string prefab
		{
			get => this._prefab;
			set => this._prefab = value;
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get => this._icon;
			set => this._icon = value;
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle
		{
			get => this._battle;
			set => this._battle = value;
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="output", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint output
		{
			get => this._output;
			set => this._output = value;
		}

		/// <summary>
		/// Encoded as an unsigned varint with a default of 0, which is omitted when writing. A
		/// record with no recovery time and one with recovery_time 0 therefore read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="recovery_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint recovery_time
		{
			get => this._recovery_time;
			set => this._recovery_time = value;
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="attack_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string attack_cost
		{
			get => this._attack_cost;
			set => this._attack_cost = value;
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="port_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint port_id
		{
			get => this._port_id;
			set => this._port_id = value;
		}
	}

	/// <summary>
	/// Shares the id, translatable name, lv, type, battle and prefab members of
	/// island_point_base_item, but prefab is tag 8 here and tag 5 there, and battle is 5 here and 7
	/// there. Data written for one type does not line up with the other's members.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="sea_point_item")]
	public class sea_point_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private string __Tname = "";
		private uint _lv;
		private uint _type;
		private uint _battle;
		/// <summary>
		/// reward, expend and dropItems are plain strings with empty defaults; none of them is
		/// parsed or validated in this class.
		/// </summary>
		private string _reward = "";
		private string _expend = "";
		private string _prefab = "";
		private string _dropItems = "";
		private global::ProtoBuf.IExtension extensionObject;

		public sea_point_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			// Each read goes through LanguageManager.Translate; reads never change the stored
			// __Tname.
			get => LanguageManager.Translate(__Tname);
			set => this.__Tname = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lv
		{
			get => this._lv;
			set => this._lv = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get => this._type;
			set => this._type = value;
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle
		{
			get => this._battle;
			set => this._battle = value;
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward
		{
			get => this._reward;
			set => this._reward = value;
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="expend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string expend
		{
			get => this._expend;
			set => this._expend = value;
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string prefab
		{
			get => this._prefab;
			set => this._prefab = value;
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="dropItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string dropItems
		{
			get => this._dropItems;
			set => this._dropItems = value;
		}
	}

	/// <summary>
	/// NPC home record linking its own id to a mapid, with a formation string and a translatable
	/// description.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="npc_home_item")]
	public class npc_home_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		/// <summary>
		/// Optional; a mapid of 0 cannot be told apart on the wire from an absent one, because both
		/// leave tag 2 out.
		/// </summary>
		private uint _mapid;
		private string _formation = "";
		private string __Tdesc = "";
		private global::ProtoBuf.IExtension extensionObject;

		public npc_home_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="mapid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mapid
		{
			get => this._mapid;
			set => this._mapid = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string formation
		{
			get => this._formation;
			set => this._formation = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			// Translated on each read and stored as given on write, while the formation next to it
			// is returned verbatim.
			get => LanguageManager.Translate(__Tdesc);
			set => this.__Tdesc = value;
		}
	}

}
