/*
 * Defines levelup_item, a protobuf-net record with a required id, two uint counters defaulting to
 * 0 and an unlock_function string. Records fill the levelup list of hero.tb. Nothing in this class
 * links one record to another or sums up_need_exp.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace hero
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"levelup_item")]
    public class levelup_item : global::ProtoBuf.IExtensible
    {
        public levelup_item() { }
        
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _up_need_exp = uint.MinValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"up_need_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint up_need_exp
        {
            get { return _up_need_exp; }
            set { _up_need_exp = value; }
        }
        /// <summary>
        /// Kept as raw text; this class does no lookup against func_item ids.
        /// </summary>
        private string _unlock_function = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"unlock_function", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string unlock_function
        {
            get { return _unlock_function; }
            set { _unlock_function = value; }
        }
        /// <summary>
        /// A uint, so negative values cannot be represented. 0 is both the default and the value
        /// left out of the output.
        /// </summary>
        private uint _add_fuel = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"add_fuel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint add_fuel
        {
            get { return _add_fuel; }
            set { _add_fuel = value; }
        }
        /// <summary>
        /// Unknown tags are held here so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
