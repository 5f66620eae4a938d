/*
 * Defines the func_item protobuf-net record: a required id, a translated description, an icon
 * string and an unlock_level that defaults to 0. Instances fill the func list of hero.tb.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace hero
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"func_item")]
    public class func_item : global::ProtoBuf.IExtensible
    {
        public func_item() { }
        
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string __Tdesc = string.Empty;
        /// <summary>
        /// Stored under the wire name _Tdesc. The getter returns LanguageManager.Translate of the
        /// stored value, so reading desc may give different text from what the setter received.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return LanguageManager.Translate(__Tdesc); }
            set { __Tdesc = value; }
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
        /// 0 matches both the initializer and DefaultValue, so an unlock_level of 0 is left out of
        /// the output and restored as 0.
        /// </summary>
        private uint _unlock_level = uint.MinValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unlock_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint unlock_level
        {
            get { return _unlock_level; }
            set { _unlock_level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
