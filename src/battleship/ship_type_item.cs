/*
 * Holds one ship type record as a protobuf-net message with a required id, an optional sort number
 * and two optional strings. The name getter returns the stored text passed through
 * LanguageManager.Translate. The other members read and write their fields directly.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace battleship
{
    [Serializable, ProtoContract(Name=@"ship_type_item")]
    public class ship_type_item : IExtensible
    {
        private uint _id;
        private string __Tname = string.Empty;
        private string _icon = string.Empty;
        private uint _sort;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name=@"_Tname", DataFormat=DataFormat.Default)]
        public string name
        {
            // Translation runs on each read; the setter stores the raw text, so the value in
            // __Tname is never the translated form.
            get { return LanguageManager.Translate(__Tname); }
            set { this.__Tname = value; }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name=@"icon", DataFormat=DataFormat.Default)]
        public string icon
        {
            get { return this._icon; }
            set { this._icon = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(4, IsRequired=false, Name=@"sort", DataFormat=DataFormat.TwosComplement)]
        public uint sort
        {
            get { return this._sort; }
            set { this._sort = value; }
        }
        /// <summary>
        /// Keeps fields with unrecognised tags so they survive a read followed by a write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
