/*
 * Carries one port_item record as a protobuf-net message: seven uint and four string members plus
 * an extension slot. Only id is required. The other members are omitted from output when 0 or
 * empty, and take those values when absent on read. The port list of guild.tb holds these records.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace guild
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"port_item")]
    public class port_item : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer constructs through here and then overwrites only the members present in
        /// the stream.
        /// </summary>
        public port_item() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// open_time and stop_time are independent uints. Nothing here checks that one precedes the
        /// other or interprets their units.
        /// </summary>
        private uint _open_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"open_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint open_time
        {
            get { return _open_time; }
            set { _open_time = value; }
        }
        private uint _stop_time = uint.MinValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stop_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint stop_time
        {
            get { return _stop_time; }
            set { _stop_time = value; }
        }
        private uint _max_team_num = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"max_team_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint max_team_num
        {
            get { return _max_team_num; }
            set { _max_team_num = value; }
        }
        /// <summary>
        /// Binary data matches this member by tag 5, not by the name defalut_fmts. The property can
        /// be renamed without breaking stored records as long as the tag stays.
        /// </summary>
        private string _defalut_fmts = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"defalut_fmts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string defalut_fmts
        {
            get { return _defalut_fmts; }
            set { _defalut_fmts = value; }
        }
        /// <summary>
        /// rewards_time, rewards and produceRes_add hold text kept exactly as read. This class does
        /// not split or validate it.
        /// </summary>
        private string _rewards_time = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rewards_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string rewards_time
        {
            get { return _rewards_time; }
            set { _rewards_time = value; }
        }
        private string _rewards = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string rewards
        {
            get { return _rewards; }
            set { _rewards = value; }
        }
        private string _produceRes_add = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"produceRes_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string produceRes_add
        {
            get { return _produceRes_add; }
            set { _produceRes_add = value; }
        }
        /// <summary>
        /// rand_rewards and other_rewards are uint members encoded as varints. A value such as 1000
        /// is written in two bytes, and 0 is not written at all.
        /// </summary>
        private uint _rand_rewards = uint.MinValue;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"rand_rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint rand_rewards
        {
            get { return _rand_rewards; }
            set { _rand_rewards = value; }
        }
        private uint _hpAdd = uint.MinValue;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hpAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint hpAdd
        {
            get { return _hpAdd; }
            set { _hpAdd = value; }
        }
        private uint _other_rewards = uint.MinValue;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"other_rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint other_rewards
        {
            get { return _other_rewards; }
            set { _other_rewards = value; }
        }
        /// <summary>
        /// Keeps unrecognised tags so they survive a read-then-write cycle. The method below
        /// creates it on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this can return null while nothing has been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
