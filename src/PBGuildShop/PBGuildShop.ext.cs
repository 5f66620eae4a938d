/*
 * Defines protobuf-net contracts for guild shop traffic. guildshopInfos_req and its ack carry a
 * list of guildshopInfo grid entries and three counters. Two refresh requests carry no data, and
 * refreshlist_ack returns a ret code with a new list. shopgoods_req names one GridId and gets back
 * only a ret. Unlike the optional ret fields elsewhere, both acks here declare ret as required
 * with no initializer, so it starts at the enum's zero value and is written on every
 * serialization.
 */
using System;
using System.Collections.Generic;

namespace PBGuildShop
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"guildshopInfos_req")]
    public class guildshopInfos_req : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public guildshopInfos_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"guildshopInfos_ack")]
    public class guildshopInfos_ack : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null. Each guildshopInfo is written as a field-1 record and appended
        /// in place when read.
        /// </summary>
        private readonly System.Collections.Generic.List<guildshopInfo> _infos = new System.Collections.Generic.List<guildshopInfo>();
        /// <summary>
        /// The three counters are omitted when zero, so an ack with all counters at 0 and no
        /// entries serializes to an empty body.
        /// </summary>
        private uint _refreshcount;
        private uint _portCount;
        /// <summary>
        /// Unlike the uint counters beside it, adCount is signed. A negative value is sign-extended
        /// and takes ten bytes as a varint.
        /// </summary>
        private int _adCount;
        private global::ProtoBuf.IExtension extensionObject;
        public guildshopInfos_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::ProtoBuf.ProtoMember(1, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<guildshopInfo> infos
        {
            get { return _infos; }
        }

        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint refreshcount
        {
            get { return _refreshcount; }
            set { _refreshcount = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"portCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint portCount
        {
            get { return _portCount; }
            set { _portCount = value; }
        }
        [global::System.ComponentModel.DefaultValue((int)0), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"adCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int adCount
        {
            get { return _adCount; }
            set { _adCount = value; }
        }
    }

    /// <summary>
    /// One shop grid entry holding GridId, TplId and ShopCount as fields 1 to 3. It is used by both
    /// guildshopInfos_ack and refreshlist_ack.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"guildshopInfo")]
    public class guildshopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// shopgoods_req.GridId is also a uint on field 1, so a value read here can be sent back
        /// there unchanged.
        /// </summary>
        private uint _GridId;
        private uint _TplId;
        private uint _ShopCount;
        private global::ProtoBuf.IExtension extensionObject;
        public guildshopInfo() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GridId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint GridId
        {
            get { return _GridId; }
            set { _GridId = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TplId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint TplId
        {
            get { return _TplId; }
            set { _TplId = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ShopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ShopCount
        {
            get { return _ShopCount; }
            set { _ShopCount = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"refreshlist_req")]
    public class refreshlist_req : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public refreshlist_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like refreshlist_req, this has no members. The two requests differ only in their type, not
    /// in their payload.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"refreshlist_ad_req")]
    public class refreshlist_ad_req : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public refreshlist_ad_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"refreshlist_ack")]
    public class refreshlist_ack : global::ProtoBuf.IExtensible
    {
        private readonly System.Collections.Generic.List<guildshopInfo> _infos = new System.Collections.Generic.List<guildshopInfo>();
        /// <summary>
        /// Has no initializer, so ret starts at the enum's zero value rather than at er_system.
        /// </summary>
        private PBRetCode.ret_code _ret;
        private global::ProtoBuf.IExtension extensionObject;
        public refreshlist_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// IsRequired true with no DefaultValue, so ret is always written as field 1, even when it
        /// holds the zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PBRetCode.ret_code ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<guildshopInfo> infos
        {
            get { return _infos; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"shopgoods_req")]
    public class shopgoods_req : global::ProtoBuf.IExtensible
    {
        private uint _GridId;
        private global::ProtoBuf.IExtension extensionObject;
        public shopgoods_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GridId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint GridId
        {
            get { return _GridId; }
            set { _GridId = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"shopgoods_ack")]
    public class shopgoods_ack : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at the enum's zero value, like refreshlist_ack.ret.
        /// </summary>
        private PBRetCode.ret_code _ret;
        private global::ProtoBuf.IExtension extensionObject;
        public shopgoods_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Required, so field 1 is present in every serialized shopgoods_ack, and that field is the
        /// whole reply.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PBRetCode.ret_code ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
    }

}
