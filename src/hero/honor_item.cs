/*
 * Defines honor_item, a protobuf-net record with a required id, four optional strings, an
 * up_need_exp counter and an extension slot for unknown tags. Unlike func_item, its desc is stored
 * and returned unchanged, with no translation step. hero.tb keeps these records in its honor list.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace hero
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"honor_item")]
    public class honor_item : global::ProtoBuf.IExtensible
    {
        public honor_item() { }
        
        /// <summary>
        /// Required tag: id is always written, so a record with id 0 still carries tag 1.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _desc = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// icon and bicon are separate strings. Neither is derived from the other, and both default
        /// to empty.
        /// </summary>
        private string _bicon = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bicon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string bicon
        {
            get { return _bicon; }
            set { _bicon = value; }
        }
        /// <summary>
        /// Varint-encoded: for example, 150 becomes two bytes, while 0 is skipped because it equals
        /// the default.
        /// </summary>
        private uint _up_need_exp = uint.MinValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"up_need_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint up_need_exp
        {
            get { return _up_need_exp; }
            set { _up_need_exp = value; }
        }
        private string _up_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"up_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string up_reward
        {
            get { return _up_reward; }
            set { _up_reward = value; }
        }
        /// <summary>
        /// up_reward and daily_reward are kept as the raw text read from the data.
        /// </summary>
        private string _daily_reward = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"daily_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string daily_reward
        {
            get { return _daily_reward; }
            set { _daily_reward = value; }
        }
        /// <summary>
        /// Keeps unmatched tags so they are written back out on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
