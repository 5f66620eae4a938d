/*
 * Defines the artillery configuration table for protobuf-net: a model list, a base list of static
 * definitions and a model_levelup list of per-level stats, gathered in this namespace's tb message
 * under tags 1, 2 and 3. Each item class pairs a private backing field with a public property that
 * carries the ProtoMember tag, so the serializer reads and writes through the properties. Every
 * item has a required uint id at tag 1, and all other members are optional with a DefaultValue,
 * which lets protobuf-net leave out values equal to that default. Each class keeps an extension
 * object, so unknown tags are kept across a deserialize and reserialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace artillery
{
    // model_item
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"model_item")]
    public partial class model_item : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This is a required member at tag 1, so protobuf-net writes it even when it is 0, unlike
        /// the optional members below.
        /// </summary>
        private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The member is optional. When max_level is 0, the DefaultValue attribute lets
        /// protobuf-net leave tag 2 out of the output, and a reader that finds no tag keeps this
        /// initializer's 0. After a round trip, a stored 0 and an absent value look the same.
        /// </summary>
        private uint _max_level = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_level
        {
            get { return _max_level; }
            set { _max_level = value; }
        }

        /// <summary>
        /// Holds data for tags other than 1 and 2 that was found while reading, so it is written
        /// back out on serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // base_item
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"base_item")]
    public partial class base_item : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This is the required tag 1, written even when zero. The other 27 members of base_item,
        /// tags 2 to 28, are all optional.
        /// </summary>
        private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// TwosComplement on a uint is encoded as a plain varint, so a small value such as 3 takes
        /// one byte after the tag, while larger values take more bytes.
        /// </summary>
        private uint _type = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _model_type = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"model_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint model_type
        {
            get { return _model_type; }
            set { _model_type = value; }
        }
        /// <summary>
        /// Holds the raw text read from tag 4. The tag name _Tname differs from the property name,
        /// but binary data is matched by tag number alone, so the difference has no effect on
        /// reading.
        /// </summary>
        private string __Tname = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			// The getter passes the stored text through LanguageManager.Translate on every read,
			// so callers only ever see the result of that call. Because the ProtoMember attribute
			// sits on this property, serializing writes the getter's result rather than __Tname,
			// while deserializing stores the incoming text through the setter untouched.
			get { return global::LanguageManager.Translate(__Tname); }
			set { __Tname = value; }
		}

		private string __Ttip = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"_Ttip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tip
		{
			// Tag 5 follows the same pattern as name: it is translated on each read and stored raw
			// on each write.
			get { return global::LanguageManager.Translate(__Ttip); }
			set { __Ttip = value; }
		}

		private string __Tdesc = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			// Tag 6 follows the same pattern, translating on read, so desc and __Tdesc can hold
			// different text.
			get { return global::LanguageManager.Translate(__Tdesc); }
			set { __Tdesc = value; }
		}
		/// <summary>
		/// The empty string is both the initializer and the DefaultValue. An empty prefab is
		/// therefore not written, and a message that lacks tag 7 leaves the property empty rather
		/// than null.
		/// </summary>
		private string _prefab = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string prefab
        {
            get { return _prefab; }
            set { _prefab = value; }
        }
        private string _wreckage_prefab = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"wreckage_prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string wreckage_prefab
        {
            get { return _wreckage_prefab; }
            set { _wreckage_prefab = value; }
        }
        private string _die_effect_prefab = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"die_effect_prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string die_effect_prefab
        {
            get { return _die_effect_prefab; }
            set { _die_effect_prefab = value; }
        }
        private string _material = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string material
        {
            get { return _material; }
            set { _material = value; }
        }
        private string _icon = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// Optional uint at tag 12. Once read back, a weight of 0 cannot be told apart from a
        /// missing one, because both come back as the default.
        /// </summary>
        private uint _weight = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
       
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// FixedSize encodes the float as four little-endian bytes (wire type fixed32). Every
        /// non-default value costs four bytes plus the tag whatever its size, and 0.0 matches the
        /// DefaultValue, so it is left out.
        /// </summary>
        private float _max_radio = default(float);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"max_radio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float max_radio
        {
            get { return _max_radio; }
            set { _max_radio = value; }
        }
        /// <summary>
        /// Tags 14 to 17 use the same fixed32 float encoding as max_radio, and each defaults to 0.0
        /// independently.
        /// </summary>
        private float _min_range = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"min_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float min_range
        {
            get { return _min_range; }
            set { _min_range = value; }
        }
        private float _max_height = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"max_height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float max_height
        {
            get { return _max_height; }
            set { _max_height = value; }
        }
        private float _rotate_speed = default(float);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"rotate_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float rotate_speed
        {
            get { return _rotate_speed; }
            set { _rotate_speed = value; }
        }
        private float _aim_range = default(float);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"aim_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float aim_range
        {
            get { return _aim_range; }
            set { _aim_range = value; }
        }
        private string _head_icon_name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"head_icon_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_icon_name
        {
            get { return _head_icon_name; }
            set { _head_icon_name = value; }
        }
        /// <summary>
        /// Kept as unparsed text at tag 19. This class does no conversion, so whatever reads it
        /// must decode the content itself, and an empty string means the value is unset.
        /// </summary>
        private string _header_info_offset = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"header_info_offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string header_info_offset
        {
            get { return _header_info_offset; }
            set { _header_info_offset = value; }
        }
        private string _timehead_icon = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"timehead_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string timehead_icon
        {
            get { return _timehead_icon; }
            set { _timehead_icon = value; }
        }
        /// <summary>
        /// Like header_info_offset, tag 21 is plain text with an empty default, stored and returned
        /// verbatim with no translation.
        /// </summary>
        private string _timeheader_info_offset = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"timeheader_info_offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string timeheader_info_offset
        {
            get { return _timeheader_info_offset; }
            set { _timeheader_info_offset = value; }
        }
        /// <summary>
        /// A fixed32 float at tag 22. A value of 0.0 is not written, so it reads back the same as
        /// an absent value.
        /// </summary>
        private float _stop_time = default(float);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"stop_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float stop_time
        {
            get { return _stop_time; }
            set { _stop_time = value; }
        }
        private float _max_hight_angle = default(float);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"max_hight_angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float max_hight_angle
        {
            get { return _max_hight_angle; }
            set { _max_hight_angle = value; }
        }
        /// <summary>
        /// Stored verbatim as text at tag 24 rather than as a number. The empty default means the
        /// value is unset, and the class does no parsing or range check.
        /// </summary>
        private string _hp_trigger_per = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"hp_trigger_per", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string hp_trigger_per
        {
            get { return _hp_trigger_per; }
            set { _hp_trigger_per = value; }
        }
        /// <summary>
        /// Tags 25 to 27 are independent uint varints. Any that hold 0 are left out of the output.
        /// </summary>
        private uint _attack_sound = default(uint);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"attack_sound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attack_sound
        {
            get { return _attack_sound; }
            set { _attack_sound = value; }
        }
        private uint _hit_sound = default(uint);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"hit_sound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        public uint hit_sound
        {
            get { return _hit_sound; }
            set { _hit_sound = value; }
        }
        private uint _attack_sound_home = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"attack_sound_home", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint attack_sound_home
        {
            get { return _attack_sound_home; }
            set { _attack_sound_home = value; }
        }
        /// <summary>
        /// Tag 28 is the highest tag in base_item and is kept as a raw string like the other text
        /// members.
        /// </summary>
        private string _attack_speed = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"attack_speed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attack_speed
        {
            get { return _attack_speed; }
            set { _attack_speed = value; }
        }

        /// <summary>
        /// Keeps unknown tags for base_item. Adding a new member later with a tag above 28 lets
        /// older data still round-trip through this object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // model_levelup_item
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"model_levelup_item")]
    public partial class model_levelup_item : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This is the required tag 1 of a level-up row, always written even when zero.
        /// </summary>
        private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The level and base_id tags are optional uints that default to 0. The class does not
        /// check that a level and base_id pair is unique within the list.
        /// </summary>
        private uint _level = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Tag 3 is stored as given. Nothing in this class matches it against any base_item id.
        /// </summary>
        private uint _base_id = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"base_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint base_id
        {
            get { return _base_id; }
            set { _base_id = value; }
        }
        /// <summary>
        /// Tags 4 to 12 and 14, 16 and 17 are uint varints defaulting to 0. Because they are
        /// unsigned, none of them can carry a negative stat.
        /// </summary>
        private uint _hp = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private uint _def = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint def
        {
            get { return _def; }
            set { _def = value; }
        }
        private uint _dodge = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }
        private uint _range = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        
        public uint range
        {
            get { return _range; }
            set { _range = value; }
        }
        private uint _hit_rat = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"hit_rat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        
        public uint hit_rat
        {
            get { return _hit_rat; }
            set { _hit_rat = value; }
        }
        private uint _skill_level_id = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"skill_level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skill_level_id
        {
            get { return _skill_level_id; }
            set { _skill_level_id = value; }
        }
        private uint _damage = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        private uint _penetrating = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"penetrating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        public uint penetrating
        {
            get { return _penetrating; }
            set { _penetrating = value; }
        }
        private uint _energy_reward = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"energy_reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint energy_reward
        {
            get { return _energy_reward; }
            set { _energy_reward = value; }
        }
        /// <summary>
        /// This is the only float in this class. It is encoded as fixed32 at tag 13, while every
        /// other numeric member here is a varint.
        /// </summary>
        private float _hurt_ship_when_die = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"hurt_ship_when_die", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hurt_ship_when_die
        {
            get { return _hurt_ship_when_die; }
            set { _hurt_ship_when_die = value; }
        }
        private uint _up_need_level = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"up_need_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint up_need_level
        {
            get { return _up_need_level; }
            set { _up_need_level = value; }
        }
        /// <summary>
        /// Kept as raw text at tag 15. The class does not split or validate the content.
        /// </summary>
        private string _up_need_resource = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"up_need_resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string up_need_resource
        {
            get { return _up_need_resource; }
            set { _up_need_resource = value; }
        }
        private uint _up_need_time = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"up_need_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint up_need_time
        {
            get { return _up_need_time; }
            set { _up_need_time = value; }
        }
        private uint _add_exp = default(uint);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"add_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
        public uint add_exp
        {
            get { return _add_exp; }
            set { _add_exp = value; }
        }

        /// <summary>
        /// Extension storage for level-up rows, separate for each instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // tb
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"tb")]
    public partial class tb : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net appends decoded model_item messages to this list. Since the field is
        /// readonly and the property has no setter, deserializing into an existing tb adds to the
        /// current contents instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<model_item> _model = new global::System.Collections.Generic.List<model_item>();

        [global::ProtoBuf.ProtoMember(1, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<model_item> model
        {
            get { return _model; }
        }

        /// <summary>
        /// Backing list for tag 2, filled in place the same way as _model.
        /// </summary>
        private readonly global::System.Collections.Generic.List<base_item> _base = new global::System.Collections.Generic.List<base_item>();

        [global::ProtoBuf.ProtoMember(2, Name = @"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<base_item> @base
        {
            get { return _base; }
        }

        /// <summary>
        /// Backing list for tag 3, holding the per-level rows in the order they were read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<model_levelup_item> _model_levelup = new global::System.Collections.Generic.List<model_levelup_item>();

        [global::ProtoBuf.ProtoMember(3, Name = @"model_levelup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<model_levelup_item> model_levelup
        {
            get { return _model_levelup; }
        }

        /// <summary>
        /// Extension storage for the table itself, separate from the extension objects of the items
        /// it contains.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
