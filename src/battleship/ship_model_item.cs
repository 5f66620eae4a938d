/*
 * Holds one ship model definition as a protobuf-net message: a required id, eight optional
 * unsigned numbers and three optional strings, all read and written through plain field-backed
 * properties. The backing fields are declared in a different order from their tags;
 * restraint_infos is tag 3 and the two ca_ strings are tags 10 and 11. Only the tag numbers fix
 * the wire layout. Unknown tags are kept in an extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace battleship
{
    [Serializable, ProtoContract(Name=@"ship_model_item")]
    public class ship_model_item : IExtensible
    {
        private uint _id;
        private uint _type;
        private uint _sort;
        private uint _width;
        private uint _height;
        /// <summary>
        /// Nothing here checks that min_num is no greater than max_num. Both default to 0, either
        /// may be set alone, and a 0 value is not written.
        /// </summary>
        private uint _min_num;
        private uint _max_num;
        private uint _max_level;
        private uint _type_child;
        private IExtension extensionObject;
        private string _restraint_infos = string.Empty;
        private string _ca_pos = string.Empty;
        private string _ca_rotate = string.Empty;

        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(2, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
        public uint type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// Kept as text with no parsing or validation here; an unset value is "" and is omitted on
        /// write.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name=@"restraint_infos", DataFormat=DataFormat.Default)]
        public string restraint_infos
        {
            get { return this._restraint_infos; }
            set { this._restraint_infos = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(4, IsRequired=false, Name=@"sort", DataFormat=DataFormat.TwosComplement)]
        public uint sort
        {
            get { return this._sort; }
            set { this._sort = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(5, IsRequired=false, Name=@"width", DataFormat=DataFormat.TwosComplement)]
        public uint width
        {
            get { return this._width; }
            set { this._width = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(6, IsRequired=false, Name=@"height", DataFormat=DataFormat.TwosComplement)]
        public uint height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(7, IsRequired=false, Name=@"min_num", DataFormat=DataFormat.TwosComplement)]
        public uint min_num
        {
            get { return this._min_num; }
            set { this._min_num = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(8, IsRequired=false, Name=@"max_num", DataFormat=DataFormat.TwosComplement)]
        public uint max_num
        {
            get { return this._max_num; }
            set { this._max_num = value; }
        }

        /// <summary>
        /// A max_level of 0 is the default, so it is omitted on write; a record lacking tag 9 reads
        /// back as 0.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(9, IsRequired=false, Name=@"max_level", DataFormat=DataFormat.TwosComplement)]
        public uint max_level
        {
            get { return this._max_level; }
            set { this._max_level = value; }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name=@"ca_pos", DataFormat=DataFormat.Default)]
        public string ca_pos
        {
            get { return this._ca_pos; }
            set { this._ca_pos = value; }
        }

        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name=@"ca_rotate", DataFormat=DataFormat.Default)]
        public string ca_rotate
        {
            get { return this._ca_rotate; }
            set { this._ca_rotate = value; }
        }

        /// <summary>
        /// The last-numbered member; a new member needs an unused tag so existing data keeps
        /// decoding into the right properties.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(12, IsRequired=false, Name=@"type_child", DataFormat=DataFormat.TwosComplement)]
        public uint type_child
        {
            get { return this._type_child; }
            set { this._type_child = value; }
        }
        /// <summary>
        /// protobuf-net calls this to store or fetch fields with unrecognised tags; the extension
        /// object is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
