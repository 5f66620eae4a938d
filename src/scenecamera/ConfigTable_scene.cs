/*
 * Defines protobuf-net message classes for a scene and camera configuration table. ship_item,
 * base_item, scene_item and plane_item each describe one row type, and tb is the root message
 * holding one repeated list per row type. Decoding starts at tb, which appends each nested element
 * to its getter-only list as a new row object; fields are matched by tag number, and optional
 * fields equal to their default are left out on write.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace scenecamera
{
	/// <summary>
	/// Row with a required id and one optional look value; a look of 0 is omitted on write and
	/// reads back as 0.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ship_item")]
	public class ship_item : IExtensible
	{
		public ship_item() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _look;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name = @"look", DataFormat = DataFormat.TwosComplement)]
		public uint look
		{
			get { return _look; }
			set { _look = value; }
		}
		private IExtension extensionObject;
		
		#region IExtensible members
		/// <summary>
		/// Explicit IExtensible member; with createIfMissing false it returns null when no unknown
		/// fields were stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Row carrying three string fields and four float values; only id is required.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"base_item")]
	public class base_item : IExtensible
	{
		public base_item() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// type is a signed int encoded as a plain varint, not ZigZag, so a negative value such as
		/// -1 takes ten bytes on the wire while small positive ones take one.
		/// </summary>
		private int _type;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// position, rotate and scale are stored as raw strings; this class does not parse or check
		/// their content, and an empty string is omitted on write.
		/// </summary>
		private string _position = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name = @"position", DataFormat = DataFormat.Default)]
		public string position
		{
			get { return _position; }
			set { _position = value; }
		}
		private string _rotate = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name = @"rotate", DataFormat = DataFormat.Default)]
		public string rotate
		{
			get { return _rotate; }
			set { _rotate = value; }
		}
		private string _scale = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name = @"scale", DataFormat = DataFormat.Default)]
		public string scale
		{
			get { return _scale; }
			set { _scale = value; }
		}
		/// <summary>
		/// FixedSize stores each float as four bytes regardless of value, unlike the varint
		/// integers; a value of exactly 0 is left out because it equals the default.
		/// </summary>
		private float _FOV;
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(6, IsRequired = false, Name = @"FOV", DataFormat = DataFormat.FixedSize)]
		public float FOV
		{
			get { return _FOV; }
			set { _FOV = value; }
		}
		private float _size;
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(7, IsRequired = false, Name = @"size", DataFormat = DataFormat.FixedSize)]
		public float size
		{
			get { return _size; }
			set { _size = value; }
		}
		private float _radiusA;
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(8, IsRequired = false, Name = @"radiusA", DataFormat = DataFormat.FixedSize)]
		public float radiusA
		{
			get { return _radiusA; }
			set { _radiusA = value; }
		}
		private float _radiusB;
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(9, IsRequired = false, Name = @"radiusB", DataFormat = DataFormat.FixedSize)]
		public float radiusB
		{
			get { return _radiusB; }
			set { _radiusB = value; }
		}
		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Unlike the other rows, this one is keyed by a required string name instead of a numeric id.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"scene_item")]
	public class scene_item : IExtensible
	{
		public scene_item() {}
		
		/// <summary>
		/// _name has no initializer, so a new scene_item holds null here until the name is set or
		/// read from input.
		/// </summary>
		private string _name;
		[ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _main;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name = @"main", DataFormat = DataFormat.TwosComplement)]
		public uint main
		{
			get { return _main; }
			set { _main = value; }
		}
		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Row with a required id and five optional uint values, each written as a varint only when
	/// non-zero.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"plane_item")]
	public class plane_item : IExtensible
	{
		public plane_item() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _launch;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name = @"launch", DataFormat = DataFormat.TwosComplement)]
		public uint launch
		{
			get { return _launch; }
			set { _launch = value; }
		}
		private uint _follow;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(3, IsRequired = false, Name = @"follow", DataFormat = DataFormat.TwosComplement)]
		public uint follow
		{
			get { return _follow; }
			set { _follow = value; }
		}
		private uint _orbit;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(4, IsRequired = false, Name = @"orbit", DataFormat = DataFormat.TwosComplement)]
		public uint orbit
		{
			get { return _orbit; }
			set { _orbit = value; }
		}
		private uint _pullup;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(5, IsRequired = false, Name = @"pullup", DataFormat = DataFormat.TwosComplement)]
		public uint pullup
		{
			get { return _pullup; }
			set { _pullup = value; }
		}
		private uint _rush;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(6, IsRequired = false, Name = @"rush", DataFormat = DataFormat.TwosComplement)]
		public uint rush
		{
			get { return _rush; }
			set { _rush = value; }
		}
		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Shares the contract name tb with the root message of the plane namespace, but the two are
	/// separate C# types because the namespaces differ; only tag numbers decide how fields are
	/// read.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"tb")]
	public class tb : IExtensible
	{
		public tb() {}
		
		/// <summary>
		/// Readonly lists with no setter: protobuf-net fills them in place, so reading into an
		/// instance that already holds rows appends the new ones.
		/// </summary>
		private readonly List<ship_item> _ship = new List<ship_item>();
		[ProtoMember(1, Name = @"ship", DataFormat = DataFormat.Default)]
		public List<ship_item> ship
		{
			get { return _ship; }
		}
	
		private readonly List<base_item> _base = new List<base_item>();
		[ProtoMember(2, Name = @"base", DataFormat = DataFormat.Default)]
		public List<base_item> @base
		{
			get { return _base; }
		}
	
		private readonly List<scene_item> _scene = new List<scene_item>();
		[ProtoMember(3, Name = @"scene", DataFormat = DataFormat.Default)]
		public List<scene_item> scene
		{
			get { return _scene; }
		}
	
		private readonly List<plane_item> _plane = new List<plane_item>();
		[ProtoMember(4, Name = @"plane", DataFormat = DataFormat.Default)]
		public List<plane_item> plane
		{
			get { return _plane; }
		}

		/// <summary>
		/// Keeps unknown top-level fields so a read and rewrite of the table does not drop them.
		/// </summary>
		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
