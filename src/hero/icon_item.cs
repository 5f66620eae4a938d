/*
 * Maps an id to an icon string as a small protobuf-net message, the element type of the icon list
 * in hero.tb. id is required and always written. icon is omitted when empty and reads back as
 * empty, not null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace hero
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"icon_item")]
    public class icon_item : global::ProtoBuf.IExtensible
    {
        public icon_item() { }
        
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// Extension slot for any tag other than 1 and 2.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
