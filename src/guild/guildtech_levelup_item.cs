/*
 * Describes one guildtech_levelup_item record for protobuf-net: fifteen tagged members, a mix of
 * uint counters and free-form strings, with an extension slot for unrecognised tags. Tag 1, id, is
 * the only required member. The rest are dropped from the output when they equal 0 or an empty
 * string. Every property reads or writes its own field directly, with no derived values, and
 * records fill the guildtech_levelup list of guild.tb.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace guild
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"guildtech_levelup_item")]
    public class guildtech_levelup_item : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer calls this before it reads any member. The initial values below are what
        /// a record ends up with for any tag it lacks.
        /// </summary>
        public guildtech_levelup_item() { }

        private uint _id;
        /// <summary>
        /// Required, so id is written even when 0. Tag numbers belong to each message separately:
        /// hpAdd is tag 9 here but tag 6 in guildship_item.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Fields with no initializer start at 0, the same as their DefaultValue. This behaves
        /// exactly like the uint.MinValue form used for fuel_max_add.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _base_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"base_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint base_id
        {
            get { return _base_id; }
            set { _base_id = value; }
        }
        private uint _levelup_need_exp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"levelup_need_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint levelup_need_exp
        {
            get { return _levelup_need_exp; }
            set { _levelup_need_exp = value; }
        }
        /// <summary>
        /// String members start as string.Empty to agree with DefaultValue(""), so a record that
        /// lacks tag 5 yields an empty tech_cost, never null.
        /// </summary>
        private string _tech_cost = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tech_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tech_cost
        {
            get { return _tech_cost; }
            set { _tech_cost = value; }
        }
        private string _tech_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"tech_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tech_reward
        {
            get { return _tech_reward; }
            set { _tech_reward = value; }
        }
        private string _common_tech_cost = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"common_tech_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string common_tech_cost
        {
            get { return _common_tech_cost; }
            set { _common_tech_cost = value; }
        }
        private string _common_tech_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"common_tech_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string common_tech_reward
        {
            get { return _common_tech_reward; }
            set { _common_tech_reward = value; }
        }
        private uint _hpAdd;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"hpAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint hpAdd
        {
            get { return _hpAdd; }
            set { _hpAdd = value; }
        }
        private uint _leader_power_add;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"leader_power_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint leader_power_add
        {
            get { return _leader_power_add; }
            set { _leader_power_add = value; }
        }
        /// <summary>
        /// res_per, up_data and up_speed_per are stored and returned exactly as read. This class
        /// does no parsing of them.
        /// </summary>
        private string _res_per = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"res_per", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string res_per
        {
            get { return _res_per; }
            set { _res_per = value; }
        }
        private string _up_data = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"up_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string up_data
        {
            get { return _up_data; }
            set { _up_data = value; }
        }
        private string _up_speed_per = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"up_speed_per", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string up_speed_per
        {
            get { return _up_speed_per; }
            set { _up_speed_per = value; }
        }
        private uint _move_speed_add;
        /// <summary>
        /// Encoded as a varint through TwosComplement. A value of 0 is never written because it
        /// equals the default, and 200 takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"move_speed_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint move_speed_add
        {
            get { return _move_speed_add; }
            set { _move_speed_add = value; }
        }
        /// <summary>
        /// uint.MinValue and default(uint) are both 0, so this member follows the same
        /// omit-when-zero rule as the others.
        /// </summary>
        private uint _fuel_max_add = uint.MinValue;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"fuel_max_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint fuel_max_add
        {
            get { return _fuel_max_add; }
            set { _fuel_max_add = value; }
        }
        /// <summary>
        /// Receives any tags the members above do not claim, so a record with extra tags keeps them
        /// through a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Allocates the extension object through Extensible.GetExtensionObject, but only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
