/*
 * Holds one guildship_item record as a protobuf-net message. It has twenty-one numbered members,
 * each a plain uint or string field behind a property, plus an extension slot. The serializer
 * reads and writes every value through the properties, and the wire tag on each attribute fixes
 * the binary layout, not the order of declaration. Three text members store the raw value on write
 * and pass it through LanguageManager.Translate on every read. Instances fill the guildship list
 * of guild.tb.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace guild
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"guildship_item")]
    public class guildship_item : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before it reads
        /// any member. The field initializers below run first, so a member absent from the data
        /// keeps its initial value.
        /// </summary>
        public guildship_item() { }

        private uint _id;
        /// <summary>
        /// Tag 1 is marked required, so the serializer writes id even when it is 0. Every other
        /// member here is optional and is left out when it equals its DefaultValue. Changing a tag
        /// number changes the wire layout, and older data would no longer map onto this member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// This field has no initializer, but a uint starts at 0, which matches DefaultValue 0. So
        /// a shipid that was skipped on write reads back as 0.
        /// </summary>
        private uint _shipid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"shipid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint shipid
        {
            get { return _shipid; }
            set { _shipid = value; }
        }
        /// <summary>
        /// uint.MinValue is 0. This initializer, default(uint) in the attribute and the
        /// omit-on-write rule therefore agree: a 0 is not written and reads back as 0.
        /// </summary>
        private uint _unlock_condition = uint.MinValue;
        /// <summary>
        /// TwosComplement encodes the uint as a plain varint, so 5 takes one byte and 300 takes
        /// two; each further seven bits adds a byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"unlock_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint unlock_condition
        {
            get { return _unlock_condition; }
            set { _unlock_condition = value; }
        }
        private uint _sort = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        private uint _buff_radius = uint.MinValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buff_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint buff_radius
        {
            get { return _buff_radius; }
            set { _buff_radius = value; }
        }
        private uint _hpAdd = uint.MinValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"hpAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint hpAdd
        {
            get { return _hpAdd; }
            set { _hpAdd = value; }
        }
        /// <summary>
        /// Strings start as string.Empty to match DefaultValue(""), so an empty string is not
        /// written and an absent techs reads back as empty rather than null. The text is stored
        /// exactly as given, and nothing in this class parses it.
        /// </summary>
        private string _techs = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"techs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string techs
        {
            get { return _techs; }
            set { _techs = value; }
        }
        private uint _build_need_exp = uint.MinValue;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"build_need_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint build_need_exp
        {
            get { return _build_need_exp; }
            set { _build_need_exp = value; }
        }
        private uint _repair_need_exp = uint.MinValue;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"repair_need_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint repair_need_exp
        {
            get { return _repair_need_exp; }
            set { _repair_need_exp = value; }
        }
        /// <summary>
        /// Members build_cost through common_fix_reward follow the same optional-string pattern on
        /// consecutive tags 10 to 17. A new member needs an unused tag; renumbering these would
        /// change the wire layout.
        /// </summary>
        private string _build_cost = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"build_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string build_cost
        {
            get { return _build_cost; }
            set { _build_cost = value; }
        }
        private string _build_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"build_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string build_reward
        {
            get { return _build_reward; }
            set { _build_reward = value; }
        }
        private string _fix_cost = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"fix_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string fix_cost
        {
            get { return _fix_cost; }
            set { _fix_cost = value; }
        }
        private string _fix_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"fix_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string fix_reward
        {
            get { return _fix_reward; }
            set { _fix_reward = value; }
        }
        private string _common_build_cost = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"common_build_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string common_build_cost
        {
            get { return _common_build_cost; }
            set { _common_build_cost = value; }
        }
        private string _common_build_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"common_build_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string common_build_reward
        {
            get { return _common_build_reward; }
            set { _common_build_reward = value; }
        }
        private string _common_fix_cost = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"common_fix_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string common_fix_cost
        {
            get { return _common_fix_cost; }
            set { _common_fix_cost = value; }
        }
        private string _common_fix_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"common_fix_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string common_fix_reward
        {
            get { return _common_fix_reward; }
            set { _common_fix_reward = value; }
        }
        private string _build_name = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"build_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string build_name
        {
            get { return _build_name; }
            set { _build_name = value; }
        }
        /// <summary>
        /// The data name _Tbuild_desc is set explicitly and differs from the property name, so
        /// renaming the property leaves the wire name and tag 19 unchanged.
        /// </summary>
        private string __Tbuild_desc = string.Empty;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"_Tbuild_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string build_desc
        {
            // Each read returns LanguageManager.Translate applied to the stored text, so the
            // result can differ from what was set. The setter keeps the raw value as given.
            get { return LanguageManager.Translate(__Tbuild_desc); }
            set { __Tbuild_desc = value; }
        }
        private string __Trepair_name = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"_Trepair_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string repair_name
        {
            // Uses the same split as build_desc: the raw value is stored, and the translated value
            // is returned on read.
            get { return LanguageManager.Translate(__Trepair_name); }
            set { __Trepair_name = value; }
        }
        private string __Trepair_desc = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"_Trepair_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string repair_desc
        {
            get { return LanguageManager.Translate(__Trepair_desc); }
            set { __Trepair_desc = value; }
        }
        /// <summary>
        /// Holds values from the stream whose tags match no member above, so data carrying extra
        /// tags keeps them. It stays null until first needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's Extensible helper. The helper allocates the extension object
        /// into the field when createIfMissing is true; otherwise it can return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
