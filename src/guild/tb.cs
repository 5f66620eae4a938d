/*
 * Groups the guild tables into one protobuf-net message named tb, whose ten repeated members each
 * hold a list of one record type, such as guildship_item, guildtech_levelup_item or port_item.
 * Deserializing a tb fills every list in a single pass, and callers then read records from those
 * lists. The contract name tb is also used in the hero namespace with different members, so only
 * the C# namespace tells the two apart.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace guild
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"tb")]
    public class tb : global::ProtoBuf.IExtensible
    {
        public tb() { }
        
        /// <summary>
        /// Each list is created in its initializer and exposed through a getter with no setter.
        /// protobuf-net therefore adds decoded items to the existing list instead of replacing it,
        /// and deserializing into an instance that already holds items appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<portdamrank_item> _portdamrank = new global::System.Collections.Generic.List<portdamrank_item>();
        /// <summary>
        /// Repeated members carry no IsRequired or DefaultValue. An empty list writes nothing and
        /// reads back as an empty list, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"portdamrank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<portdamrank_item> portdamrank
        {
            get { return _portdamrank; }
        }

        private readonly global::System.Collections.Generic.List<guildtech_item> _guildtech = new global::System.Collections.Generic.List<guildtech_item>();
        [global::ProtoBuf.ProtoMember(2, Name = @"guildtech", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<guildtech_item> guildtech
        {
            get { return _guildtech; }
        }

        private readonly global::System.Collections.Generic.List<bossconfig_item> _bossconfig = new global::System.Collections.Generic.List<bossconfig_item>();
        [global::ProtoBuf.ProtoMember(3, Name = @"bossconfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bossconfig_item> bossconfig
        {
            get { return _bossconfig; }
        }

        private readonly global::System.Collections.Generic.List<guildshop_item> _guildshop = new global::System.Collections.Generic.List<guildshop_item>();
        [global::ProtoBuf.ProtoMember(4, Name = @"guildshop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<guildshop_item> guildshop
        {
            get { return _guildshop; }
        }

        private readonly global::System.Collections.Generic.List<portfmt_item> _portfmt = new global::System.Collections.Generic.List<portfmt_item>();
        [global::ProtoBuf.ProtoMember(5, Name = @"portfmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<portfmt_item> portfmt
        {
            get { return _portfmt; }
        }

        private readonly global::System.Collections.Generic.List<base_item> _base = new global::System.Collections.Generic.List<base_item>();
        [global::ProtoBuf.ProtoMember(6, Name = @"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<base_item> @base
        {
            get { return _base; }
        }

        private readonly global::System.Collections.Generic.List<gruop_item> _gruop = new global::System.Collections.Generic.List<gruop_item>();
        [global::ProtoBuf.ProtoMember(7, Name = @"gruop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<gruop_item> gruop
        {
            get { return _gruop; }
        }

        /// <summary>
        /// Tag 8 holds guildship_item entries in the order they appear in the data, with no sorting
        /// by id or sort.
        /// </summary>
        private readonly global::System.Collections.Generic.List<guildship_item> _guildship = new global::System.Collections.Generic.List<guildship_item>();
        [global::ProtoBuf.ProtoMember(8, Name = @"guildship", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<guildship_item> guildship
        {
            get { return _guildship; }
        }

        private readonly global::System.Collections.Generic.List<guildtech_levelup_item> _guildtech_levelup = new global::System.Collections.Generic.List<guildtech_levelup_item>();
        [global::ProtoBuf.ProtoMember(9, Name = @"guildtech_levelup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<guildtech_levelup_item> guildtech_levelup
        {
            get { return _guildtech_levelup; }
        }

        private readonly global::System.Collections.Generic.List<port_item> _port = new global::System.Collections.Generic.List<port_item>();
        [global::ProtoBuf.ProtoMember(10, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<port_item> port
        {
            get { return _port; }
        }
        /// <summary>
        /// Extension storage for any tag outside 1 to 10, so a tb carrying extra tables keeps them
        /// through a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
