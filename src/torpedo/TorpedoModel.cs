using System;
using System.Collections.Generic;

namespace torpedo {
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="base_item")]
	public class base_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _type;
		private string __Ttip = "";
		private string __Tdesc = "";
		private global::ProtoBuf.IExtension extensionObject;

		public base_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get => this._type;
			set => this._type = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="_Ttip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tip
		{
			get => LanguageManager.Translate(__Ttip);
			set => this.__Ttip = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get => LanguageManager.Translate(__Tdesc);
			set => this.__Tdesc = value;
		}
	}

	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="levelup_item")]
	public class levelup_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private float _max_move_dis;
		private float _hp;
		private uint _magic_id;
		private uint _skill_levelup;
		private global::ProtoBuf.IExtension extensionObject;

		public levelup_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="max_move_dis", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float max_move_dis
		{
			get => this._max_move_dis;
			set => this._max_move_dis = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float hp
		{
			get => this._hp;
			set => this._hp = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="magic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint magic_id
		{
			get => this._magic_id;
			set => this._magic_id = value;
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="skill_levelup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_levelup
		{
			get => this._skill_levelup;
			set => this._skill_levelup = value;
		}
	}

	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="tb")]
	public class tb : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<base_item> _base = new global::System.Collections.Generic.List<base_item>();

		[global::ProtoBuf.ProtoMember(1, Name="base", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<base_item> @base
		{
			get => this._base;
		}
		private readonly global::System.Collections.Generic.List<levelup_item> _levelup = new global::System.Collections.Generic.List<levelup_item>();
		#if !NET_1_1
		[global::ProtoBuf.ProtoMember(2, Name="levelup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<levelup_item> levelup
		{
			get => this._levelup;
		}
		#endif
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
