/*
 * Declares the protobuf-net contracts for an achievement table: tb holds a repeated list of
 * base_item rows, and each row has a required id plus optional text, numeric and display fields.
 * Text fields whose wire names start with _T keep the raw stored string and pass it through
 * LanguageManager.Translate each time they are read. Both types implement IExtensible, so fields
 * with tags they do not declare are kept in an extension object rather than dropped.
 */
using System.Collections.Generic;
namespace achieve
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="base_item")]
	public class base_item : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds fields whose tags this class does not declare. GetExtensionObject passes it by ref
		/// so the helper can create it on first request, and only does so when createIfMissing is
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		private string _name = "";
		private uint _type;
		private string __Tdesc = "";
		private string __Tcondition = "";
		private string _icon = "";
		private string _camera_pos = "";
		private string _camera_rotate = "";
		private uint _num = (uint)0;
		
		/// <summary>
		/// Required, so protobuf-net writes id even when it is 0. The optional members below are
		/// skipped on write whenever they equal their DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			// The setter stores untranslated text and every get translates again. The value read
			// back is whatever LanguageManager.Translate returns, not necessarily what was
			// assigned. The wire name _Tdesc differs from the property name; tag 4 is what
			// identifies the field in binary data.
			get {  return LanguageManager.Translate(__Tdesc); }
			set { __Tdesc = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="_Tcondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string condition
		{
			get {  return LanguageManager.Translate(__Tcondition); }
			// Same raw-store, translate-on-read pattern as desc, at tag 5. Changing either tag
			// number breaks reading data written with the old one.
			set { __Tcondition = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="camera_pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string camera_pos
		{
			get { return _camera_pos; }
			set { _camera_pos = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="camera_rotate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string camera_rotate
		{
			get { return _camera_rotate; }
			set { _camera_rotate = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="tb")]
	public class tb : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is readonly and has no setter, so deserialization appends rows to this same
		/// instance. Callers change contents through the getter, for example with Add or Clear, and
		/// cannot replace the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<achieve.base_item> _base = new global::System.Collections.Generic.List<achieve.base_item>();
		[global::ProtoBuf.ProtoMember(1, Name="base", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<achieve.base_item> @base
		{
			get { return _base; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
