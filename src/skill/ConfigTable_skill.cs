/*
 * Defines protobuf-net message classes for skill configuration rows: magic_item holds numeric
 * codes, two flags, five strings and several float and uint values, and buffer_effect_item pairs
 * an id with one string. Fields are matched by tag number, and optional fields equal to their
 * default are omitted on write.
 */
using ProtoBuf;

namespace skill
{
	/// <summary>
	/// Row keyed by the required id; its tags run from 1 to 18 with every number used, but the
	/// properties are not declared in tag order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"magic_item")]
	public class magic_item : IExtensible
	{
		public magic_item() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _type;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// A bool is written as a one-byte varint; false equals the default and is left out, so
		/// only true flags appear in the output.
		/// </summary>
		private bool _is_blink;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(3, IsRequired = false, Name = @"is_blink", DataFormat = DataFormat.Default)]
		public bool is_blink
		{
			get { return _is_blink; }
			set { _is_blink = value; }
		}
		private bool _is_plane_shake;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoMember(4, IsRequired = false, Name = @"is_plane_shake", DataFormat = DataFormat.Default)]
		public bool is_plane_shake
		{
			get { return _is_plane_shake; }
			set { _is_plane_shake = value; }
		}
		private uint _torpedo_base_id;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(5, IsRequired = false, Name = @"torpedo_base_id", DataFormat = DataFormat.TwosComplement)]
		public uint torpedo_base_id
		{
			get { return _torpedo_base_id; }
			set { _torpedo_base_id = value; }
		}
		private uint _move_type;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(6, IsRequired = false, Name = @"move_type", DataFormat = DataFormat.TwosComplement)]
		public uint move_type
		{
			get { return _move_type; }
			set { _move_type = value; }
		}
		private uint _hit_type;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(7, IsRequired = false, Name = @"hit_type", DataFormat = DataFormat.TwosComplement)]
		public uint hit_type
		{
			get { return _hit_type; }
			set { _hit_type = value; }
		}
		/// <summary>
		/// The string fields take tags 13 to 17 although declared before tags 8 to 12; values are
		/// matched by tag, not by position, so reordering these declarations does not change which
		/// field a value is read into.
		/// </summary>
		private string _prefab = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(13, IsRequired = false, Name = @"prefab", DataFormat = DataFormat.Default)]
		public string prefab
		{
			get { return _prefab; }
			set { _prefab = value; }
		}
		private string _start_effect = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(14, IsRequired = false, Name = @"start_effect", DataFormat = DataFormat.Default)]
		public string start_effect
		{
			get { return _start_effect; }
			set { _start_effect = value; }
		}
		private string _hit_effect = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(15, IsRequired = false, Name = @"hit_effect", DataFormat = DataFormat.Default)]
		public string hit_effect
		{
			get { return _hit_effect; }
			set { _hit_effect = value; }
		}
		private string _hit_water_effect = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(16, IsRequired = false, Name = @"hit_water_effect", DataFormat = DataFormat.Default)]
		public string hit_water_effect
		{
			get { return _hit_water_effect; }
			set { _hit_water_effect = value; }
		}
		private string _hit_island_effect = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(17, IsRequired = false, Name = @"hit_island_effect", DataFormat = DataFormat.Default)]
		public string hit_island_effect
		{
			get { return _hit_island_effect; }
			set { _hit_island_effect = value; }
		}
		/// <summary>
		/// start_height, max_start_offset and deviation_radius are four-byte floats at tags 8 to
		/// 10; a value of exactly 0 is not written.
		/// </summary>
		private float _start_height;
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(8, IsRequired = false, Name = @"start_height", DataFormat = DataFormat.FixedSize)]
		public float start_height
		{
			get { return _start_height; }
			set { _start_height = value; }
		}
		private float _max_start_offset;
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(9, IsRequired = false, Name = @"max_start_offset", DataFormat = DataFormat.FixedSize)]
		public float max_start_offset
		{
			get { return _max_start_offset; }
			set { _max_start_offset = value; }
		}
		private float _deviation_radius;
		[global::System.ComponentModel.DefaultValue(default(float))]
		[ProtoMember(10, IsRequired = false, Name = @"deviation_radius", DataFormat = DataFormat.FixedSize)]
		public float deviation_radius
		{
			get { return _deviation_radius; }
			set { _deviation_radius = value; }
		}
		/// <summary>
		/// speed is an unsigned integer, not a float like the fields above, so fractional values
		/// cannot be stored here.
		/// </summary>
		private uint _speed;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(11, IsRequired = false, Name = @"speed", DataFormat = DataFormat.TwosComplement)]
		public uint speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private uint _bullet_effect_type;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(12, IsRequired = false, Name = @"bullet_effect_type", DataFormat = DataFormat.TwosComplement)]
		public uint bullet_effect_type
		{
			get { return _bullet_effect_type; }
			set { _bullet_effect_type = value; }
		}
		/// <summary>
		/// Highest tag in use is 18, so a new field needs 19 or above to keep existing data
		/// readable.
		/// </summary>
		private uint _blast_sound;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[ProtoMember(18, IsRequired = false, Name = @"blast_sound", DataFormat = DataFormat.TwosComplement)]
		public uint blast_sound
		{
			get { return _blast_sound; }
			set { _blast_sound = value; }
		}
		/// <summary>
		/// Holds fields with undeclared tags so they are kept across a read and rewrite.
		/// </summary>
		private IExtension extensionObject;
		
		#region IExtensible members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Row pairing a required numeric id with one optional string; the string's format is not
	/// interpreted here.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"buffer_effect_item")]
	public class buffer_effect_item : IExtensible
	{
		public buffer_effect_item() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The property is itself named value; inside its setter the word value means the incoming
		/// argument, so _value = value stores the assigned string.
		/// </summary>
		private string _value = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.Default)]
		public string value
		{
			get { return _value; }
			set { _value = value; }
		}
		private IExtension extensionObject;
		
		#region IExtensible members
		/// <summary>
		/// Explicit IExtensible member that creates the extension store on demand when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
