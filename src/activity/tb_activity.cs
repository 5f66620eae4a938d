/*
 * Holds the activity configuration table as six protobuf-net message lists: first-payment, rank
 * reward, frame description, activity, reward and rank description entries, under field tags 1 to
 * 6 in that order. Deserializing fills each list in place through its get-only property. The
 * extension object keeps any fields whose tags this class does not declare, so they survive a read
 * and a rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace activity
{
    // tb
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"tb")]
    public partial class tb : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and never reassigned, so protobuf-net adds decoded firstpay
        /// entries to this same instance. Deserializing into an existing tb therefore appends to
        /// whatever the list already holds instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<firstpay_item> _firstpay = new global::System.Collections.Generic.List<firstpay_item>();

        /// <summary>
        /// Tag 1 is what identifies this list in binary data, and the Name only matters for schema
        /// text. Changing a tag number makes existing data unreadable here, while renaming the
        /// property does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"firstpay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<firstpay_item> firstpay
        {
            get { return _firstpay; }
        }

        private readonly global::System.Collections.Generic.List<rankreward_item> _rankreward = new global::System.Collections.Generic.List<rankreward_item>();

        [global::ProtoBuf.ProtoMember(2, Name = @"rankreward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rankreward_item> rankreward
        {
            get { return _rankreward; }
        }

        /// <summary>
        /// Same pattern as the other lists: a readonly instance that the serializer fills at tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<frameDec_item> _frameDec = new global::System.Collections.Generic.List<frameDec_item>();

        [global::ProtoBuf.ProtoMember(3, Name = @"frameDec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<frameDec_item> frameDec
        {
            get { return _frameDec; }
        }

        private readonly global::System.Collections.Generic.List<activity_item> _activity = new global::System.Collections.Generic.List<activity_item>();

        [global::ProtoBuf.ProtoMember(4, Name = @"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<activity_item> activity
        {
            get { return _activity; }
        }

        private readonly global::System.Collections.Generic.List<reward_item> _reward = new global::System.Collections.Generic.List<reward_item>();

        [global::ProtoBuf.ProtoMember(5, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<reward_item> reward
        {
            get { return _reward; }
        }

        private readonly global::System.Collections.Generic.List<rankdesc_item> _rankdesc = new global::System.Collections.Generic.List<rankdesc_item>();

        [global::ProtoBuf.ProtoMember(6, Name = @"rankdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rankdesc_item> rankdesc
        {
            get { return _rankdesc; }
        }

        /// <summary>
        /// Stays null until the serializer meets a tag this class does not declare, or until a
        /// caller asks with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the object lazily and
        /// stores it back through the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
