/*
 * Defines protobuf-net message contracts for guild ship traffic. Each *_req class is a request,
 * and the matching *_ack carries the answer: usually a ret code, and in some cases a list of
 * nested records. Every class follows the same pattern: private backing fields, public properties
 * whose ProtoMember numbers fix the wire layout, and an IExtensible hook that keeps fields unknown
 * to this contract so they survive a read-then-write round trip. Optional scalars carry a
 * DefaultValue equal to their field initializer, so a value equal to it is left off the wire, and
 * a reader that finds the field missing gets that same value back. Repeated members are lists
 * created once, exposed without setters and filled in place during deserialization.
 */
using System;
using System.Collections.Generic;

namespace PBGuildShip
{
    /// <summary>
    /// buy_count_req declares no members of its own, so its serialized form carries no data beyond
    /// any unknown fields kept in its extension object.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"buy_count_req")]
    public class buy_count_req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds wire fields that have no ProtoMember in this class. It stays null until
        /// protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public buy_count_req() { }

        /// <summary>
        /// Implemented explicitly, so the hook is reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject creates the store lazily and writes it back through the
        /// ref argument.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"buy_count_ack")]
    public class buy_count_ack : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts at er_system, so an ack that is built but never given a result reports er_system
        /// rather than the enum's zero value.
        /// </summary>
        private PBRetCode.ret_code _ret = PBRetCode.ret_code.er_system;
        public buy_count_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// The DefaultValue matches the initializer, so er_system is never written. A reader that
        /// sees no field 1 keeps the initializer, and both ends still agree on er_system.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(PBRetCode.ret_code.er_system), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PBRetCode.ret_code ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"ship_out_req")]
    public class ship_out_req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is the default and is omitted on the wire, so a receiver cannot tell an explicit 0
        /// from an absent uuid.
        /// </summary>
        private uint _uuid;
        private global::ProtoBuf.IExtension extensionObject;
        public ship_out_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// TwosComplement writes the uint as a plain varint. For example, 100 takes one byte, 300
        /// takes two, and the largest 32-bit value takes five.
        /// </summary>
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"ship_out_ack")]
    public class ship_out_ack : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Uses the same er_system starting value and omission rule as buy_count_ack.ret.
        /// </summary>
        private PBRetCode.ret_code _ret = PBRetCode.ret_code.er_system;
        public ship_out_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Field number 1 with varint encoding matches the other ret fields in this file, so the
        /// ack classes share one wire shape for their result code.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(PBRetCode.ret_code.er_system), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PBRetCode.ret_code ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
    }

    /// <summary>
    /// A pair of uint identifiers written as fields 1 and 2. In this file it appears only as an
    /// element of guildship_info.tecks.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"guildteck_info")]
    public class guildteck_info : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields start at zero and are omitted when zero, so an entry with uuid and teckid
        /// both 0 serializes to an empty nested record.
        /// </summary>
        private uint _uuid;
        private uint _teckid;
        private global::ProtoBuf.IExtension extensionObject;
        public guildteck_info() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"teckid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint teckid
        {
            get { return _teckid; }
            set { _teckid = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"guildship_info")]
    public class guildship_info : global::ProtoBuf.IExtensible
    {
        private PBCommon.airship_info _airship;
        /// <summary>
        /// Readonly and created up front, so tecks is never null. During deserialization, each
        /// field-2 record is appended to this same list, so reading into a reused instance adds to
        /// the entries already there.
        /// </summary>
        private readonly System.Collections.Generic.List<guildteck_info> _tecks = new System.Collections.Generic.List<guildteck_info>();
        /// <summary>
        /// Starts at gs_building to match its DefaultValue, so a ship in that state sends no field
        /// 3.
        /// </summary>
        private guideship_state _gstate = guideship_state.gs_building;
        private uint _gTick;
        /// <summary>
        /// Initialized to empty so a freshly built instance never returns null. An empty name
        /// matches DefaultValue("") and is not written.
        /// </summary>
        private string _userName = string.Empty;
        private bool _isSail;
        private uint _objectId;
        /// <summary>
        /// Left null by default. A null message member is not written, so readers of guildship_info
        /// must allow pos to be null, and the same holds for airship.
        /// </summary>
        private PBCommon.vector2 _pos;
        private global::ProtoBuf.IExtension extensionObject;
        public guildship_info() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// A class-typed member with DataFormat.Default is written as a length-delimited nested
        /// message under field 1. A null value leaves the field out.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"airship", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBCommon.airship_info airship
        {
            get { return _airship; }
            set { _airship = value; }
        }
        /// <summary>
        /// Has no DefaultValue or IsRequired. A repeated member writes one field-2 record per
        /// element and writes nothing when the list is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"tecks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<guildteck_info> tecks
        {
            get { return _tecks; }
        }

        /// <summary>
        /// The enum is written as its underlying integer in varint form, so a value unknown to the
        /// reader's enum arrives as a raw number.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(guideship_state.gs_building), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gstate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public guideship_state gstate
        {
            get { return _gstate; }
            set { _gstate = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gTick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gTick
        {
            get { return _gTick; }
            set { _gTick = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        /// <summary>
        /// False matches the default and is omitted. True is written as a single varint 1 under
        /// field 6.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isSail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isSail
        {
            get { return _isSail; }
            set { _isSail = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"objectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint objectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
        /// <summary>
        /// Holds a vector2, while set_info.pos below holds a vector3. These are distinct message
        /// types, and they are not interchangeable on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBCommon.vector2 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
    }

    /// <summary>
    /// guildships_req has no fields, so any parameters for the lookup cannot travel in this message
    /// body.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"guildships_req")]
    public class guildships_req : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public guildships_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"guildships_ack")]
    public class guildships_ack : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each guildship_info is written as its own length-delimited record under field 1. An
        /// empty list produces an ack with no bytes beyond retained extension fields. Unlike the
        /// other acks here, this one has no ret field.
        /// </summary>
        private readonly System.Collections.Generic.List<guildship_info> _ships = new System.Collections.Generic.List<guildship_info>();
        public guildships_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::ProtoBuf.ProtoMember(1, Name = @"ships", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<guildship_info> ships
        {
            get { return _ships; }
        }

    }

    /// <summary>
    /// One entry of fmt_set_req.sets: a playerId, a uuid and a three-component pos, as fields 1 to
    /// 3.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"set_info")]
    public class set_info : global::ProtoBuf.IExtensible
    {
        private uint _playerId;
        private uint _uuid;
        /// <summary>
        /// Null by default and then omitted, so a set_info without a position reaches the reader
        /// with pos null.
        /// </summary>
        private PBCommon.vector3 _pos;
        private global::ProtoBuf.IExtension extensionObject;
        public set_info() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBCommon.vector3 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"fmt_set_req")]
    public class fmt_set_req : global::ProtoBuf.IExtensible
    {
        private uint _objectId;
        /// <summary>
        /// Readonly and never null. Entries decoded from the wire are appended to it in the order
        /// they arrive.
        /// </summary>
        private readonly System.Collections.Generic.List<set_info> _sets = new System.Collections.Generic.List<set_info>();
        private global::ProtoBuf.IExtension extensionObject;
        public fmt_set_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"objectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint objectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
        /// <summary>
        /// Uses wire number 3, and no member of this class uses 2. A peer schema must therefore
        /// place sets at 3, and any field 2 a peer sends ends up in the extension object instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"sets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<set_info> sets
        {
            get { return _sets; }
        }

    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"fmt_set_ack")]
    public class fmt_set_ack : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts at er_system, and because that equals its DefaultValue, a failure result of
        /// er_system is sent as an empty body.
        /// </summary>
        private PBRetCode.ret_code _ret = PBRetCode.ret_code.er_system;
        public fmt_set_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue(PBRetCode.ret_code.er_system), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PBRetCode.ret_code ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
    }

    /// <summary>
    /// One log record, a tick and a userName, used as the element type of guildship_logs_ack.logs.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"guidship_fmt_log")]
    public class guidship_fmt_log : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A tick of 0 is omitted, and a reader that finds no field 1 also gets 0.
        /// </summary>
        private uint _tick;
        private string _userName = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;
        public guidship_fmt_log() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tick
        {
            get { return _tick; }
            set { _tick = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"guildship_logs_req")]
    public class guildship_logs_req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only input of the log request, written as field 1 and omitted when 0.
        /// </summary>
        private uint _objectId;
        private global::ProtoBuf.IExtension extensionObject;
        public guildship_logs_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"objectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint objectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"guildship_logs_ack")]
    public class guildship_logs_ack : global::ProtoBuf.IExtensible
    {
        private PBRetCode.ret_code _ret = PBRetCode.ret_code.er_system;
        /// <summary>
        /// Readonly and never null. Each guidship_fmt_log is written as a field-2 record, and a
        /// reply with no entries carries only ret, or nothing at all when ret is er_system.
        /// </summary>
        private readonly System.Collections.Generic.List<guidship_fmt_log> _logs = new System.Collections.Generic.List<guidship_fmt_log>();
        private global::ProtoBuf.IExtension extensionObject;
        public guildship_logs_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue(PBRetCode.ret_code.er_system), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PBRetCode.ret_code ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<guidship_fmt_log> logs
        {
            get { return _logs; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"report_req")]
    public class report_req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// report_req carries one objectId under field 1, with the same zero-omission rule as the
        /// other uint members.
        /// </summary>
        private uint _objectId;
        private global::ProtoBuf.IExtension extensionObject;
        public report_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"objectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint objectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
    }

    /// <summary>
    /// Pairs a replayId with an opaque byte payload that this contract does not interpret.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"report_info")]
    public class report_info : global::ProtoBuf.IExtensible
    {
        private uint _replayId;
        /// <summary>
        /// Written as length-delimited bytes under field 2. A null array is skipped.
        /// </summary>
        private byte[] _info;
        private global::ProtoBuf.IExtension extensionObject;
        public report_info() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"replayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint replayId
        {
            get { return _replayId; }
            set { _replayId = value; }
        }
        [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] info
        {
            get { return _info; }
            set { _info = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"report_ack")]
    public class report_ack : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly list of report_info records under field 1. It stays empty when nothing was
        /// added or decoded.
        /// </summary>
        private readonly System.Collections.Generic.List<report_info> _infos = new System.Collections.Generic.List<report_info>();
        private global::ProtoBuf.IExtension extensionObject;
        public report_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::ProtoBuf.ProtoMember(1, Name = @"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<report_info> infos
        {
            get { return _infos; }
        }
    }

    /// <summary>
    /// gleader_list_req has no fields, so its body is empty apart from retained unknown fields.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"gleader_list_req")]
    public class gleader_list_req : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public gleader_list_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"gleader_list_ack")]
    public class gleader_list_ack : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds gleader_info entries, a type declared after this class. Declaration order does not
        /// matter in C#, and each entry becomes its own field-1 record.
        /// </summary>
        private readonly System.Collections.Generic.List<gleader_info> _gleaders = new System.Collections.Generic.List<gleader_info>();
        private global::ProtoBuf.IExtension extensionObject;
        public gleader_list_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::ProtoBuf.ProtoMember(1, Name = @"gleaders", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<gleader_info> gleaders
        {
            get { return _gleaders; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"gleader_info")]
    public class gleader_info : global::ProtoBuf.IExtensible
    {
        private uint _userId;
        /// <summary>
        /// Starts empty, and an empty name is omitted on the wire, so a missing userName reads back
        /// as empty.
        /// </summary>
        private string _userName = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;
        public gleader_info() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"transfer_req")]
    public class transfer_req : global::ProtoBuf.IExtensible
    {
        private uint _shipUuid;
        private uint _userId;
        /// <summary>
        /// Signed int with TwosComplement: a non-negative value such as 5 takes one byte, but a
        /// negative value is sign-extended to 64 bits, so -1 takes ten bytes.
        /// </summary>
        private int _etype;
        private global::ProtoBuf.IExtension extensionObject;
        public transfer_req() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"shipUuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint shipUuid
        {
            get { return _shipUuid; }
            set { _shipUuid = value; }
        }
        [global::System.ComponentModel.DefaultValue((uint)0), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// The default of 0 is omitted, so a reader cannot tell an etype of 0 from one that was
        /// never set.
        /// </summary>
        [global::System.ComponentModel.DefaultValue((int)0), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"etype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int etype
        {
            get { return _etype; }
            set { _etype = value; }
        }
    }

    [Serializable, ProtoBuf.ProtoContract(Name = @"transfer_ack")]
    public class transfer_ack : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts at er_system like the other optional ret fields in this file, and is omitted when
        /// it still holds that value.
        /// </summary>
        private PBRetCode.ret_code _ret = PBRetCode.ret_code.er_system;
        public transfer_ack() { }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        [global::System.ComponentModel.DefaultValue(PBRetCode.ret_code.er_system), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PBRetCode.ret_code ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
    }
}
