/*
 * Defines three record types that protobuf-net reads and writes by tag number, plus a tb container
 * holding one repeated list of each. base_item and talk_item carry an id that is always written,
 * and optional fields that are left off the wire when they equal their defaults. talk_item's name
 * and msg getters pass the stored text through LanguageManager.Translate. Deserializing a tb fills
 * the image, base and talk lists in the order the records appear in the data.
 */
using System;
using System.Collections.Generic;

namespace tips {
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="base_item")]
	public class base_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _type;
		/// <summary>
		/// Starts as the empty string so that a record whose data tag was omitted reads back equal
		/// to the DefaultValue below.
		/// </summary>
		private string _data = "";
		private global::ProtoBuf.IExtension extensionObject;

		public base_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		/// <summary>
		/// Required, so protobuf-net writes id even when it is 0. Fields are identified in the
		/// binary data by tag number, not by the Name string, so renumbering a tag breaks reading
		/// existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		/// <summary>
		/// IsRequired is false and DefaultValue is 0, so a type of 0 is not written at all. A
		/// missing tag 2 leaves the field at its zero initial value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get => this._type;
			set => this._type = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string data
		{
			get => this._data;
			set => this._data = value;
		}
	}

	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="talk_item")]
	public class talk_item : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _icon;
		private string __Tname = "";
		private uint _dir;
		private string __Tmsg = "";
		private global::ProtoBuf.IExtension extensionObject;

		public talk_item(){}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get => this._id;
			set => this._id = value;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint icon
		{
			get => this._icon;
			set => this._icon = value;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			// Each read calls LanguageManager.Translate on the stored text, while the setter
			// stores its input untouched. Reading name and assigning it back therefore replaces
			// the stored text with the returned one.
			get => LanguageManager.Translate(__Tname);
			set => this.__Tname = value;
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint dir
		{
			get => this._dir;
			set => this._dir = value;
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="_Tmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string msg
		{
			get => LanguageManager.Translate(__Tmsg);
			set => this.__Tmsg = value;
		}
	}

	/// <summary>
	/// Top-level container whose three lists map to tags 1 to 3. They are repeated fields with no
	/// required flag, so an empty list writes nothing.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="tb")]
	public class tb : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and created with the instance. protobuf-net and callers add entries through the
		/// getter, and the list reference itself never changes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<image_item> _image = new global::System.Collections.Generic.List<image_item>();

		[global::ProtoBuf.ProtoMember(1, Name="image", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<image_item> image
		{
			get => this._image;
		}
		private readonly global::System.Collections.Generic.List<base_item> _base = new global::System.Collections.Generic.List<base_item>();

		[global::ProtoBuf.ProtoMember(2, Name="base", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<base_item> @base
		{
			get => this._base;
		}
		private readonly global::System.Collections.Generic.List<talk_item> _talk = new global::System.Collections.Generic.List<talk_item>();

		[global::ProtoBuf.ProtoMember(3, Name="talk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<talk_item> talk
		{
			get => this._talk;
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
