/*
 * Defines three protobuf-net item messages for battleship configuration. stand_info_item holds a
 * translated name and an offset string, battery_item holds grouping, radius, default artillery,
 * scale and sector settings, and stand_levelup_item holds a weight. Each has a required uint id at
 * tag 1 and optional members whose DefaultValue lets the serializer leave defaults out. Each keeps
 * an extension object for tags it does not declare.
 */
using System;
using ProtoBuf;
namespace battleship
{
    // stand_info_item
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"stand_info_item")]
    public partial class stand_info_item : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This is the required tag 1, so it is written even when it is 0.
        /// </summary>
        private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string __Tname = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			// Each read passes the stored text through LanguageManager.Translate. Since the
			// ProtoMember attribute is on the property, serializing writes that result, not
			// __Tname.
			get { return global::LanguageManager.Translate(__Tname); }
			set { __Tname = value; }
		}
		/// <summary>
		/// Plain text at tag 3, returned verbatim. An empty value is left out when writing.
		/// </summary>
		private string _timeheader_info_offset = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"timeheader_info_offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string timeheader_info_offset
        {
            get { return _timeheader_info_offset; }
            set { _timeheader_info_offset = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // battery_item
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"battery_item")]
    public partial class battery_item : global::ProtoBuf.IExtensible
    {

        private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Tags 2 to 4 are independent uint varints defaulting to 0. The class does not relate
        /// group to attack_group.
        /// </summary>
        private uint _type = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _group = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group
        {
            get { return _group; }
            set { _group = value; }
        }
        private uint _attack_group = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"attack_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint attack_group
        {
            get { return _attack_group; }
            set { _attack_group = value; }
        }
        /// <summary>
        /// Both radius members use fixed32 floats. The class enforces no order between min_radio
        /// and max_radio, so both are stored exactly as given.
        /// </summary>
        private float _min_radio = default(float);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"min_radio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float min_radio
        {
            get { return _min_radio; }
            set { _min_radio = value; }
        }
        private float _max_radio = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"max_radio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float max_radio
        {
            get { return _max_radio; }
            set { _max_radio = value; }
        }
        /// <summary>
        /// A uint at tag 7. Nothing here resolves it to an artillery entry, and a value of 0 is
        /// left out on write.
        /// </summary>
        private uint _default_artillery = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"default_artillery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint default_artillery
        {
            get { return _default_artillery; }
            set { _default_artillery = value; }
        }
        /// <summary>
        /// The default is 0.0, not 1.0. A scale that is absent from the data therefore reads back
        /// as 0.
        /// </summary>
        private float _scale = default(float);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
        public float scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        /// <summary>
        /// An unsigned varint at tag 9. The class does not limit which values it may hold.
        /// </summary>
        private uint _show_sector = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"show_sector", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint show_sector
        {
            get { return _show_sector; }
            set { _show_sector = value; }
        }

        /// <summary>
        /// Keeps the data of undeclared tags from a read, so it is written back on the next
        /// serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // stand_levelup_item
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"stand_levelup_item")]
    public partial class stand_levelup_item : global::ProtoBuf.IExtensible
    {

        private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// An optional uint at tag 2. A weight of 0 and a missing weight read back the same.
        /// </summary>
        private uint _weight = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        /// <summary>
        /// Extension storage for stand_levelup_item. It is null until an unknown tag appears or is
        /// asked for.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
