/*
 * Defines protobuf-net data contracts for pilot configuration. levelup_item carries one row of
 * stat values and upgrade requirements, and tb gathers three repeated lists of rows so a whole
 * table can be read or written as one message. Each class keeps an extension object, so fields it
 * does not declare survive a read followed by a write.
 */
namespace pilot
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="levelup_item")]
    public class levelup_item : IExtensible
    {
        /// <summary>
        /// Because this field is required, protobuf-net always writes it, even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get; set;}

        /// <summary>
        /// This field is optional with a default of 0, so a value of 0 is not written and an absent
        /// field reads back as 0. The two cases cannot be told apart.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement), DefaultValue((uint) 0)]
        public uint hp { get; set;}

        [ProtoMember(3, IsRequired=false, Name="def", DataFormat=DataFormat.TwosComplement), DefaultValue((uint) 0)]
        public uint def { get; set;}

        [ProtoMember(4, IsRequired=false, Name="damage", DataFormat=DataFormat.TwosComplement), DefaultValue((uint) 0)]
        public uint damage { get; set;}

        [ProtoMember(5, IsRequired=false, Name="up_need_level", DataFormat=DataFormat.TwosComplement), DefaultValue((uint) 0)]
        public uint up_need_level { get; set;}

        /// <summary>
        /// The field starts as "" to match DefaultValue(""), so an absent field reads as empty
        /// rather than null. The text is kept as given, and nothing here parses it.
        /// </summary>
        string _up_need_debris = "";
        [ProtoMember(6, IsRequired=false, Name="up_need_debris", DataFormat=DataFormat.Default), DefaultValue("")]
        public string up_need_debris { get { return _up_need_debris; } set { _up_need_debris = value; } }

        string _up_need_resource = "";
        [ProtoMember(7, IsRequired=false, Name="up_need_resource", DataFormat=DataFormat.Default), DefaultValue("")]
        public string up_need_resource { get { return _up_need_resource; } set { _up_need_resource = value; } }

        string _unlock_skill = "";
        [ProtoMember(8, IsRequired=false, Name="unlock_skill", DataFormat=DataFormat.Default), DefaultValue("")]
        public string unlock_skill { get { return _unlock_skill; } set { _unlock_skill = value; } }

        /// <summary>
        /// Holds fields from the input whose tags this class does not declare, so they are written
        /// back when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="tb")]
    public class tb : IExtensible
    {
        /// <summary>
        /// The list is created once and is read-only. protobuf-net fills repeated field 1 by adding
        /// to this existing list, so deserializing into an instance that already holds rows appends
        /// to those rows.
        /// </summary>
        private readonly List<pilot_base_item> _pilot_base = new List<pilot_base_item>();
        [ProtoMember(1, Name="pilot_base", DataFormat=DataFormat.Default)]
        public List<pilot_base_item> pilot_base
        {
            get { return this._pilot_base; }
        }

        private readonly List<pilot_type_item> _pilot_type = new List<pilot_type_item>();
        [ProtoMember(2, Name="pilot_type", DataFormat=DataFormat.Default)]
        public List<pilot_type_item> pilot_type
        {
            get { return this._pilot_type; }
        }

        /// <summary>
        /// Follows the same append-on-read rule as pilot_base. Rows arrive in the order they appear
        /// in the input, and nothing here sorts them or checks for duplicate ids.
        /// </summary>
        private readonly List<levelup_item> _levelup = new List<levelup_item>();
        [ProtoMember(3, Name="levelup", DataFormat=DataFormat.Default)]
        public List<levelup_item> levelup
        {
            get { return this._levelup; }
        }

        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
