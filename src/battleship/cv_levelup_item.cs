/*
 * Holds one protobuf-net record with a required unsigned id and three optional text values, each
 * mapped to a fixed tag from 1 to 4. Reads and writes go straight to the backing fields with no
 * checks or conversion. Any tags the reader does not recognise are kept in a lazily created
 * extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace battleship
{
    [Serializable, ProtoContract(Name=@"cv_levelup_item")]
    public class cv_levelup_item : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Strings start empty, so an unset value equals the declared default of "" and is left out
        /// when the record is written.
        /// </summary>
        private string _donate_receive_max = string.Empty;
        private string _donate_send_max = string.Empty;
        private string _unlock_level = string.Empty;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name=@"donate_receive_max", DataFormat=DataFormat.Default)]
        public string donate_receive_max
        {
            get { return this._donate_receive_max; }
            set { this._donate_receive_max = value; }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name=@"donate_send_max", DataFormat=DataFormat.Default)]
        public string donate_send_max
        {
            get { return this._donate_send_max; }
            set { this._donate_send_max = value; }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name=@"unlock_level", DataFormat=DataFormat.Default)]
        public string unlock_level
        {
            get { return this._unlock_level; }
            set { this._unlock_level = value; }
        }
        /// <summary>
        /// protobuf-net calls this to store or fetch unknown fields; with createIfMissing false and
        /// nothing stored, no extension object is created.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
