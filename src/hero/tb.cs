/*
 * Bundles the hero tables into one protobuf-net message named tb with four repeated members:
 * honor, func, levelup and icon records. The list fields are created up front and only read
 * through getters. Decoding therefore appends into them, and they are never null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace hero
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"tb")]
    public class tb : global::ProtoBuf.IExtensible
    {
        public tb() { }
        
        private readonly global::System.Collections.Generic.List<honor_item> _honor = new global::System.Collections.Generic.List<honor_item>();
        [global::ProtoBuf.ProtoMember(1, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<honor_item> honor
        {
            get { return _honor; }
        }

        private readonly global::System.Collections.Generic.List<func_item> _func = new global::System.Collections.Generic.List<func_item>();
        [global::ProtoBuf.ProtoMember(2, Name = @"func", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<func_item> func
        {
            get { return _func; }
        }

        private readonly global::System.Collections.Generic.List<levelup_item> _levelup = new global::System.Collections.Generic.List<levelup_item>();
        [global::ProtoBuf.ProtoMember(3, Name = @"levelup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<levelup_item> levelup
        {
            get { return _levelup; }
        }

        /// <summary>
        /// This list shares its name with icon_item.icon but is a separate member, tag 4 on this
        /// message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<icon_item> _icon = new global::System.Collections.Generic.List<icon_item>();
        [global::ProtoBuf.ProtoMember(4, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<icon_item> icon
        {
            get { return _icon; }
        }
        /// <summary>
        /// Holds tags other than 1 to 4 so they survive re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
