/*
 * Defines protobuf-net contracts for configuration tables in four namespaces: battleship, factory,
 * frameflag and gift. Each namespace holds row classes and a root tb class whose getter-only lists
 * carry the repeated rows. Reading a tb message creates row objects and adds them to those lists
 * through the getters, since no list has a setter; writing walks each list in order and emits one
 * entry per row under that list's tag. Every row class except frameflag.base_item has a required
 * id that is always written, while optional members equal to their declared default are skipped.
 * Every class keeps unknown fields in a lazily created extension object, so tags it does not
 * declare survive a read and write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace battleship
{
    #region model_levelup_item

    /// <summary>
    /// One row of the battleship model_levelup table. Tags 1 to 30 are each used exactly once, so
    /// 31 is the first free tag for a new member. protobuf-net writes members in tag order, not
    /// declaration order, so the string members declared first land between the numbers on the wire
    /// (skills at 9, island_speed at 30).
    /// </summary>
    [ProtoContract(Name = "model_levelup_item")]
    [Serializable]
    public class model_levelup_item : IExtensible
    {
        /// <summary>
        /// Starts as string.Empty, so a message without tag 9 reads back as an empty string. The
        /// setter stores whatever it is given without a check, so the initial value only holds
        /// until something is assigned.
        /// </summary>
        private string _skills = string.Empty;

        /// <summary>
        /// Because the declared default is the empty string, an empty value is left off the wire
        /// when writing, and on reading the member keeps its initial empty string.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, DataFormat = DataFormat.Default, Name = "skills")]
        public string skills
        {
            get { return _skills; }
            set { _skills = value; }
        }

        /// <summary>
        /// Kept as raw text. Nothing in this class splits, parses or validates it, so any list or
        /// pair format inside is up to the code that reads the table.
        /// </summary>
        private string _up_need_debris = string.Empty;

        [DefaultValue("")]
        [ProtoMember(16, IsRequired = false, DataFormat = DataFormat.Default, Name = "up_need_debris")]
        public string up_need_debris
        {
            get { return _up_need_debris; }
            set { _up_need_debris = value; }
        }

        /// <summary>
        /// Raw text like up_need_debris. Its cost format is not checked here, so a malformed entry
        /// passes through serialization unchanged.
        /// </summary>
        private string _up_need_resource = string.Empty;

        [DefaultValue("")]
        [ProtoMember(17, IsRequired = false, DataFormat = DataFormat.Default, Name = "up_need_resource")]
        public string up_need_resource
        {
            get { return _up_need_resource; }
            set { _up_need_resource = value; }
        }

        /// <summary>
        /// Tags 19 to 22 hold the four unlock strings as consecutive fields. Each is independent,
        /// and any of them may be empty.
        /// </summary>
        private string _unlock_ship = string.Empty;

        [DefaultValue("")]
        [ProtoMember(19, IsRequired = false, DataFormat = DataFormat.Default, Name = "unlock_ship")]
        public string unlock_ship
        {
            get { return _unlock_ship; }
            set { _unlock_ship = value; }
        }

        private string _unlock_plane = string.Empty;

        [DefaultValue("")]
        [ProtoMember(20, IsRequired = false, DataFormat = DataFormat.Default, Name = "unlock_plane")]
        public string unlock_plane
        {
            get { return _unlock_plane; }
            set { _unlock_plane = value; }
        }

        private string _unlock_artillery = string.Empty;

        [DefaultValue("")]
        [ProtoMember(21, IsRequired = false, DataFormat = DataFormat.Default, Name = "unlock_artillery")]
        public string unlock_artillery
        {
            get { return _unlock_artillery; }
            set { _unlock_artillery = value; }
        }

        private string _unlock_skill = string.Empty;

        [DefaultValue("")]
        [ProtoMember(22, IsRequired = false, DataFormat = DataFormat.Default, Name = "unlock_skill")]
        public string unlock_skill
        {
            get { return _unlock_skill; }
            set { _unlock_skill = value; }
        }

        /// <summary>
        /// Tag 23, stored as text with the same empty-string default rule as the other string
        /// members.
        /// </summary>
        private string _expend = string.Empty;

        [DefaultValue("")]
        [ProtoMember(23, IsRequired = false, DataFormat = DataFormat.Default, Name = "expend")]
        public string expend
        {
            get { return _expend; }
            set { _expend = value; }
        }

        /// <summary>
        /// Speeds here are text, not numbers, so no numeric conversion or range check happens in
        /// this class. Callers must parse p_speed and island_speed themselves.
        /// </summary>
        private string _p_speed = string.Empty;

        [DefaultValue("")]
        [ProtoMember(29, IsRequired = false, DataFormat = DataFormat.Default, Name = "p_speed")]
        public string p_speed
        {
            get { return _p_speed; }
            set { _p_speed = value; }
        }

        private string _island_speed = string.Empty;

        [DefaultValue("")]
        [ProtoMember(30, IsRequired = false, DataFormat = DataFormat.Default, Name = "island_speed")]
        public string island_speed
        {
            get { return _island_speed; }
            set { _island_speed = value; }
        }
        /// <summary>
        /// Required key of the row. IsRequired makes protobuf-net write tag 1 even when the id is
        /// 0, unlike the optional members, which are dropped at their defaults.
        /// </summary>
        private uint _id;

        /// <summary>
        /// TwosComplement on a uint gives a plain varint: values up to 127 take one byte, and 300
        /// takes two bytes, since each byte carries seven bits.
        /// </summary>
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement,
            Name = "id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _type;

        /// <summary>
        /// The default is written as a long literal while the property is uint. A value of zero
        /// counts as the default, is not written, and a missing tag 2 reads back as zero.
        /// </summary>
        [DefaultValue(0L)]
        [ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "type")]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        private uint _level;

        [DefaultValue(0L)]
        [ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "level")]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Stored only as a number. This class does not check shipid against any ship table.
        /// </summary>
        private uint _shipid;

        [DefaultValue(0L)]
        [ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "shipid")]
        public uint shipid
        {
            get { return _shipid; }
            set { _shipid = value; }
        }

        /// <summary>
        /// Tags 5 to 8 (hp, def, dodge, carry_num) are unsigned, so negative stats cannot be
        /// represented; the setter accepts any uint up to 4294967295.
        /// </summary>
        private uint _hp;

        [DefaultValue(0L)]
        [ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "hp")]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private uint _def;

        [DefaultValue(0L)]
        [ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "def")]
        public uint def
        {
            get { return _def; }
            set { _def = value; }
        }

        private uint _dodge;

        [DefaultValue(0L)]
        [ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "dodge")]
        public uint dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }

        private uint _carry_num;

        [DefaultValue(0L)]
        [ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "carry_num")]
        public uint carry_num
        {
            get { return _carry_num; }
            set { _carry_num = value; }
        }

        /// <summary>
        /// Tag 10 follows carry_num at tag 8 because tag 9 is taken by the skills string declared
        /// at the top of the class.
        /// </summary>
        private uint _carry_weight;

        [DefaultValue(0L)]
        [ProtoMember(10, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "carry_weight")]
        public uint carry_weight
        {
            get { return _carry_weight; }
            set { _carry_weight = value; }
        }

        /// <summary>
        /// With a false default, only true values reach the wire. A missing tag 11 reads as false,
        /// the field's initial value.
        /// </summary>
        private bool _hurt_mainship_when_die;

        [DefaultValue(false)]
        [ProtoMember(11, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "hurt_mainship_when_die")]
        public bool hurt_mainship_when_die
        {
            get { return _hurt_mainship_when_die; }
            set { _hurt_mainship_when_die = value; }
        }

        private uint _energy_reward;

        [DefaultValue(0L)]
        [ProtoMember(12, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "energy_reward")]
        public uint energy_reward
        {
            get { return _energy_reward; }
            set { _energy_reward = value; }
        }

        private uint _fire_buffer_id;

        [DefaultValue(0L)]
        [ProtoMember(13, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "fire_buffer_id")]
        public uint fire_buffer_id
        {
            get { return _fire_buffer_id; }
            set { _fire_buffer_id = value; }
        }

        private uint _energy_init;

        [DefaultValue(0L)]
        [ProtoMember(14, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "energy_init")]
        public uint energy_init
        {
            get { return _energy_init; }
            set { _energy_init = value; }
        }

        /// <summary>
        /// Tag 15, placed between energy_init and the two string costs at tags 16 and 17. Together
        /// with those costs and up_need_time at tag 18, it describes what an upgrade of this row
        /// needs.
        /// </summary>
        private uint _up_need_level;

        [DefaultValue(0L)]
        [ProtoMember(15, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "up_need_level")]
        public uint up_need_level
        {
            get { return _up_need_level; }
            set { _up_need_level = value; }
        }

        /// <summary>
        /// Unit is not stated by the code. Zero is omitted on the wire like every other optional
        /// uint here.
        /// </summary>
        private uint _up_need_time;

        [DefaultValue(0L)]
        [ProtoMember(18, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "up_need_time")]
        public uint up_need_time
        {
            get { return _up_need_time; }
            set { _up_need_time = value; }
        }

        /// <summary>
        /// Tags 24 to 28 are five uint limits written as varints. Each one is dropped from the
        /// output when it is zero.
        /// </summary>
        private uint _item_max;

        [DefaultValue(0L)]
        [ProtoMember(24, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "item_max")]
        public uint item_max
        {
            get { return _item_max; }
            set { _item_max = value; }
        }

        private uint _add_exp;

        [DefaultValue(0L)]
        [ProtoMember(25, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "add_exp")]
        public uint add_exp
        {
            get { return _add_exp; }
            set { _add_exp = value; }
        }

        private uint _fuel_max;

        [DefaultValue(0L)]
        [ProtoMember(26, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "fuel_max")]
        public uint fuel_max
        {
            get { return _fuel_max; }
            set { _fuel_max = value; }
        }

        private uint _leader_power_max;

        [DefaultValue(0L)]
        [ProtoMember(27, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "leader_power_max")]
        public uint leader_power_max
        {
            get { return _leader_power_max; }
            set { _leader_power_max = value; }
        }

        private uint _collect_max;

        [DefaultValue(0L)]
        [ProtoMember(28, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "collect_max")]
        public uint collect_max
        {
            get { return _collect_max; }
            set { _collect_max = value; }
        }
        /// <summary>
        /// Holds fields whose tags this contract does not declare, so they can be written back
        /// unchanged. It stays null until protobuf-net asks for it with createIfMissing set to
        /// true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, visible only through IExtensible. It passes the field
        /// by ref so Extensible.GetExtensionObject can create and store the object on first use and
        /// return it on later calls.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region tb

    /// <summary>
    /// Root message for the battleship tables. Tags 1 to 8 each carry one repeated list of rows,
    /// and the order of rows in a list matches the order in the message.
    /// </summary>
    [ProtoContract(Name = "tb")]
    [Serializable]
    public class tb : IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so the list is never null and protobuf-net fills it
        /// through the getter. Reading a second message into the same tb appends rows instead of
        /// replacing them.
        /// </summary>
        private readonly List<stand_info_item> _stand_info = new List<stand_info_item>();

        /// <summary>
        /// Each row is written as its own length-delimited entry under tag 1. Lists of messages
        /// cannot be packed, so DataFormat.Default is the only choice here.
        /// </summary>
        [ProtoMember(1, Name = "stand_info", DataFormat = DataFormat.Default)]
        public List<stand_info_item> stand_info
        {
            get { return _stand_info; }
        }

        private readonly List<battery_item> _battery = new List<battery_item>();

        [ProtoMember(2, Name = "battery", DataFormat = DataFormat.Default)]
        public List<battery_item> battery
        {
            get { return _battery; }
        }

        private readonly List<stand_levelup_item> _stand_levelup = new List<stand_levelup_item>();

        [ProtoMember(3, Name = "stand_levelup", DataFormat = DataFormat.Default)]
        public List<stand_levelup_item> stand_levelup
        {
            get { return _stand_levelup; }
        }

        private readonly List<ship_model_item> _ship_model = new List<ship_model_item>();

        [ProtoMember(4, Name = "ship_model", DataFormat = DataFormat.Default)]
        public List<ship_model_item> ship_model
        {
            get { return _ship_model; }
        }

        private readonly List<ship_base_item> _ship_base = new List<ship_base_item>();

        [ProtoMember(5, Name = "ship_base", DataFormat = DataFormat.Default)]
        public List<ship_base_item> ship_base
        {
            get { return _ship_base; }
        }

        private readonly List<ship_type_item> _ship_type = new List<ship_type_item>();

        [ProtoMember(6, Name = "ship_type", DataFormat = DataFormat.Default)]
        public List<ship_type_item> ship_type
        {
            get { return _ship_type; }
        }

        private readonly List<cv_levelup_item> _cv_levelup = new List<cv_levelup_item>();

        [ProtoMember(7, Name = "cv_levelup", DataFormat = DataFormat.Default)]
        public List<cv_levelup_item> cv_levelup
        {
            get { return _cv_levelup; }
        }

        /// <summary>
        /// Tag 8 holds rows of the model_levelup_item class above. An empty list writes nothing for
        /// this tag, and reading it back yields an empty list, not null.
        /// </summary>
        private readonly List<model_levelup_item> _model_levelup = new List<model_levelup_item>();

        [ProtoMember(8, Name = "model_levelup", DataFormat = DataFormat.Default)]
        public List<model_levelup_item> model_levelup
        {
            get { return _model_levelup; }
        }
        /// <summary>
        /// Extension store for the root message, kept separately from the stores of the rows it
        /// contains.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}

namespace factory
{
    #region item_template

    /// <summary>
    /// Shares the contract name base_item with the classes in frameflag and gift. Type names do not
    /// appear in the binary encoding, so only the tags and wire types decide compatibility, and C#
    /// callers tell the classes apart by namespace.
    /// </summary>
    [ProtoContract(Name = "base_item")]
    [Serializable]
    public class base_item : IExtensible
    {
        /// <summary>
        /// Tags 3 to 5 hold text columns. Each starts empty and is omitted from output while empty.
        /// </summary>
        private string _talks = string.Empty;

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "talks")]
        public string talks
        {
            get { return _talks; }
            set { _talks = value; }
        }

        private string _products = string.Empty;

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "products")]
        public string products
        {
            get { return _products; }
            set { _products = value; }
        }

        private string _rewards = string.Empty;

        /// <summary>
        /// The attributes are listed in the opposite order to the other strings; attribute order
        /// has no effect on the contract.
        /// </summary>
        [ProtoMember(5, IsRequired = false, DataFormat = DataFormat.Default, Name = "rewards")]
        [DefaultValue("")]
        public string rewards
        {
            get { return _rewards; }
            set { _rewards = value; }
        }
        /// <summary>
        /// Required tag 1, written even when zero, so every factory base row carries an id on the
        /// wire.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement,
            Name = "id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional varint at tag 2. A zero max_level is indistinguishable on the wire from a
        /// missing one.
        /// </summary>
        private uint _max_level;
        [ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "max_level")]
        [DefaultValue(0L)]
        public uint max_level
        {
            get { return _max_level; }
            set { _max_level = value; }
        }

        /// <summary>
        /// Tag 6 comes after the three text tags, so tags 1 to 6 are all in use in this class.
        /// </summary>
        private uint _attack_airlevel;

        [ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "attack_airlevel")]
        [DefaultValue(0L)]
        public uint attack_airlevel
        {
            get { return _attack_airlevel; }
            set { _attack_airlevel = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region levelUp_tem

    /// <summary>
    /// One factory level-up row. Tags 1 to 7 are each used once; the proto name levelUp_item keeps
    /// its mixed case, which matches the levelUp list name in the factory tb.
    /// </summary>
    [ProtoContract(Name = "levelUp_item")]
    [Serializable]
    public class levelUp_item : IExtensible
    {
        /// <summary>
        /// Raw text at tag 3 whose inner format is not parsed here.
        /// </summary>
        private string _levelup_items = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "levelup_items")]
        public string levelup_items
        {
            get { return _levelup_items; }
            set { _levelup_items = value; }
        }

        private string _unlock_product = string.Empty;

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "unlock_product")]
        public string unlock_product
        {
            get { return _unlock_product; }
            set { _unlock_product = value; }
        }

        /// <summary>
        /// Tags 5 and 6 hold icon and prefab as plain strings. No path or existence check is done
        /// on them.
        /// </summary>
        private string _icon = string.Empty;

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, DataFormat = DataFormat.Default, Name = "icon")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _prefab = string.Empty;

        [ProtoMember(6, IsRequired = false, DataFormat = DataFormat.Default, Name = "prefab")]
        [DefaultValue("")]
        public string prefab
        {
            get { return _prefab; }
            set { _prefab = value; }
        }
        /// <summary>
        /// Required tag 1 of the level-up row, always written.
        /// </summary>
        private uint _id;
        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement,
            Name = "id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _level;

        [ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "level")]
        [DefaultValue(0L)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }


        /// <summary>
        /// Tag 7 is declared last, after the text members. A zero value is omitted and reads back
        /// as zero.
        /// </summary>
        private uint _up_need_level;

        [ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "up_need_level")]
        [DefaultValue(0L)]
        public uint up_need_level
        {
            get { return _up_need_level; }
            set { _up_need_level = value; }
        }
        /// <summary>
        /// Extension store for unknown tags on a level-up row.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region item_make_tem

    /// <summary>
    /// One factory production row. factory_level_1 to factory_level_7 sit on consecutive tags 4 to
    /// 10, so level n is at tag n + 3; for example, factory_level_5 is tag 8. Tag 11 is the first
    /// unused tag.
    /// </summary>
    [ProtoContract(Name = "item_make_item")]
    [Serializable]
    public class item_make_item : IExtensible
    {
        /// <summary>
        /// Recipe text at tag 3, stored as given. Any ingredient list inside is not split or
        /// checked by this class.
        /// </summary>
        private string _make_formula = string.Empty;

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "make_formula")]
        public string make_formula
        {
            get { return _make_formula; }
            set { _make_formula = value; }
        }

        /// <summary>
        /// Seven separate string properties stand for the levels rather than a repeated field. A
        /// level whose string is empty is simply absent from the encoded row.
        /// </summary>
        private string _factory_level_1 = string.Empty;

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "factory_level_1")]
        public string factory_level_1
        {
            get { return _factory_level_1; }
            set { _factory_level_1 = value; }
        }

        private string _factory_level_2 = string.Empty;

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "factory_level_2")]
        public string factory_level_2
        {
            get { return _factory_level_2; }
            set { _factory_level_2 = value; }
        }

        private string _factory_level_3 = string.Empty;

        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "factory_level_3")]
        public string factory_level_3
        {
            get { return _factory_level_3; }
            set { _factory_level_3 = value; }
        }

        private string _factory_level_4 = string.Empty;

        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "factory_level_4")]
        public string factory_level_4
        {
            get { return _factory_level_4; }
            set { _factory_level_4 = value; }
        }

        private string _factory_level_5 = string.Empty;

        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "factory_level_5")]
        public string factory_level_5
        {
            get { return _factory_level_5; }
            set { _factory_level_5 = value; }
        }

        private string _factory_level_6 = string.Empty;

        [ProtoMember(9, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "factory_level_6")]
        [DefaultValue("")]
        public string factory_level_6
        {
            get { return _factory_level_6; }
            set { _factory_level_6 = value; }
        }

        private string _factory_level_7 = string.Empty;

        [ProtoMember(10, IsRequired = false, DataFormat = DataFormat.Default,
            Name = "factory_level_7")]
        [DefaultValue("")]
        public string factory_level_7
        {
            get { return _factory_level_7; }
            set { _factory_level_7 = value; }
        }
        /// <summary>
        /// Required tag 1 of the production row, always written, even as 0.
        /// </summary>
        private uint _id;

        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement,
            Name = "id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional varint at tag 2. A zero make_time is not written, so readers see zero for both
        /// "missing" and "zero".
        /// </summary>
        private uint _make_time;

        [DefaultValue(0L)]
        [ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "make_time")]
        public uint make_time
        {
            get { return _make_time; }
            set { _make_time = value; }
        }
        /// <summary>
        /// Extension store for unknown tags on a production row.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region tb

    /// <summary>
    /// Root message for the factory tables. Tags 1 to 3 hold the base, levelUp and item_make lists,
    /// each filled through its getter on reading.
    /// </summary>
    [ProtoContract(Name = "tb")]
    [Serializable]
    public class tb : IExtensible
    {
        private readonly List<base_item> _base = new List<base_item>();

        /// <summary>
        /// The wire name is base, and the C# property uses the @ prefix because base is a reserved
        /// keyword.
        /// </summary>
        [ProtoMember(1, Name = "base", DataFormat = DataFormat.Default)]
        public List<base_item> @base
        {
            get { return _base; }
        }

        /// <summary>
        /// Tag 2 list of levelUp_item rows. It is never null and starts empty.
        /// </summary>
        private readonly List<levelUp_item> _levelUp = new List<levelUp_item>();

        [ProtoMember(2, Name = "levelUp", DataFormat = DataFormat.Default)]
        public List<levelUp_item> levelUp
        {
            get { return _levelUp; }
        }

        /// <summary>
        /// Tag 3 list of production rows, written one length-delimited entry per row in list order.
        /// </summary>
        private readonly List<item_make_item> _item_make = new List<item_make_item>();

        [ProtoMember(3, Name = "item_make", DataFormat = DataFormat.Default)]
        public List<item_make_item> item_make
        {
            get { return _item_make; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}

namespace frameflag
{
    #region frame_flag

    /// <summary>
    /// The only row class here without an id: all four tags are optional. A row of zeros writes
    /// nothing but its zero-length entry in the parent list, and it still reads back as one row.
    /// </summary>
    [ProtoContract(Name = "base_item")]
    [Serializable]
    public class base_item : IExtensible
    {
        /// <summary>
        /// Tags 1 to 4 hold type1 to type4 in order. Each is a plain varint that is dropped when
        /// zero.
        /// </summary>
        private uint _type1;

        [DefaultValue(0L)]
        [ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "type1")]
        public uint type1
        {
            get { return _type1; }
            set { _type1 = value; }
        }

        private uint _type2;

        [DefaultValue(0L)]
        [ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "type2")]
        public uint type2
        {
            get { return _type2; }
            set { _type2 = value; }
        }

        private uint _type3;

        [DefaultValue(0L)]
        [ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "type3")]
        public uint type3
        {
            get { return _type3; }
            set { _type3 = value; }
        }

        private uint _type4;

        [DefaultValue(0L)]
        [ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "type4")]
        public uint type4
        {
            get { return _type4; }
            set { _type4 = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region tb

    /// <summary>
    /// Root of the frameflag table, with a single repeated tag 1 of base_item rows.
    /// </summary>
    [ProtoContract(Name = "tb")]
    [Serializable]
    public class tb : IExtensible
    {
        /// <summary>
        /// Readonly list filled through the getter; a second read into the same instance appends
        /// rows.
        /// </summary>
        private readonly List<base_item> _base = new List<base_item>();

        [ProtoMember(1, Name = "base", DataFormat = DataFormat.Default)]
        public List<base_item> @base
        {
            get { return _base; }
        }
        /// <summary>
        /// Extension store for tags the frameflag root does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}

namespace gift
{
    #region giftpackage

    /// <summary>
    /// One gift row. Tags 1 to 5 are each used once, with the required id at tag 1 and the text
    /// fields at tags 3 and 4.
    /// </summary>
    [ProtoContract(Name = "base_item")]
    [Serializable]
    public class base_item : IExtensible
    {
        /// <summary>
        /// Reward text at tag 3, kept as raw text; any format inside is up to the reader of the
        /// table.
        /// </summary>
        private string _reward = string.Empty;

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "reward")]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private string _icon = string.Empty;

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "icon")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// Required tag 1, always written, even when the id is 0.
        /// </summary>
        private uint _id;

        [ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement,
            Name = "id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional varint at tag 2. A price of zero is omitted, so a free gift and an unset price
        /// look the same on the wire.
        /// </summary>
        private uint _price;

        [ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "price")]
        [DefaultValue(0L)]
        public uint price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// The setter has no range check, so any uint is stored and written as given.
        /// </summary>
        private uint _weekday;

        [DefaultValue(0L)]
        [ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement,
            Name = "weekday")]
        public uint weekday
        {
            get { return _weekday; }
            set { _weekday = value; }
        }
        /// <summary>
        /// Extension store for unknown tags on a gift row.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

    #region gift_tb

    /// <summary>
    /// Root of the gift table. Its contract name tb is shared with the other three roots, so C#
    /// code must choose the one in the gift namespace.
    /// </summary>
    [ProtoContract(Name = "tb")]
    [Serializable]
    public class tb : IExtensible
    {
        /// <summary>
        /// Tag 1 list of gift rows, created up front and never replaced. Clearing or editing it
        /// changes what the next write emits.
        /// </summary>
        private readonly List<base_item> _base = new List<base_item>();

        [ProtoMember(1, Name = "base", DataFormat = DataFormat.Default)]
        public List<base_item> @base
        {
            get { return _base; }
        }
        /// <summary>
        /// Extension store for the gift root, created only when protobuf-net requests it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}
