/*
 * Defines the protobuf-net message classes for a guide table. A tb root holds three repeated
 * lists, of guide_substep_item, talk_item and guide_step_item records, and protobuf-net fills them
 * from one serialized blob. Most properties pass their value through unchanged on get and set. The
 * members whose wire name starts with _T work differently: they store the raw string and return
 * LanguageManager.Translate of it on every read. Tags a class does not declare are kept in each
 * record's extension object, so they are written back when the record is serialized again.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace guide
{
    /// <summary>
    /// The contract name is the message name protobuf-net uses when it generates a .proto schema.
    /// The binary stream identifies members only by field number, so renaming the class or a
    /// property keeps stored data readable, but renumbering a ProtoMember does not.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"guide_substep_item")]
    [Serializable]
    public class guide_substep_item : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this public parameterless constructor before it sets
    /// members, so keep it when adding other constructors.
    /// </summary>
    public guide_substep_item(){}
    
    private uint _id;
    /// <summary>
    /// Because it is required, protobuf-net writes this tag even when the value is 0.
    /// TwosComplement on a uint encodes it as a plain varint, so 5 takes one byte and 300 takes
    /// two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _type;
    /// <summary>
    /// Optional with a DefaultValue of 0, so protobuf-net skips writing it when it is 0. A message
    /// without tag 2 leaves the field at its initial 0, which means 0 and absent look the same
    /// after a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _trigger_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"trigger_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint trigger_type
    {
      get { return _trigger_type; }
      set { _trigger_type = value; }
    }
    
    private float _delay;
    /// <summary>
    /// FixedSize on a float uses the fixed 32-bit wire type, which is always four bytes. A delay of
    /// 0 is not written, because it equals the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float delay
    {
      get { return _delay; }
      set { _delay = value; }
    }
    private bool _is_hard;
    /// <summary>
    /// A bool is encoded as a varint of 0 or 1. false matches the default and is not written, so
    /// only true values take space on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"is_hard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool is_hard
    {
      get { return _is_hard; }
      set { _is_hard = value; }
    }
    /// <summary>
    /// The field starts as string.Empty to match DefaultValue(""). An absent tag 6 therefore reads
    /// back as an empty string rather than null, and an empty string is not written on serialize.
    /// </summary>
    private string _scene = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string scene
    {
      get { return _scene; }
      set { _scene = value; }
    }
    private string _guide_obj = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"guide_obj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string guide_obj
    {
      get { return _guide_obj; }
      set { _guide_obj = value; }
    }
    private uint _tip_dir;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"tip_dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint tip_dir
    {
      get { return _tip_dir; }
      set { _tip_dir = value; }
    }
    private string __Ttip = string.Empty;
    /// <summary>
    /// Only field number 9 matters in the binary stream; the wire name _Ttip differs from the
    /// property name tip. The setter stores the raw text in __Ttip, and the getter returns
    /// LanguageManager.Translate(__Ttip), so reading tip right after assigning it can give a
    /// different string. The ProtoMember sits on the property, so serializing reads through the
    /// getter and writes the value Translate returns, not the stored raw text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"_Ttip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string tip
    {
      get { return LanguageManager.Translate(__Ttip); }
      set { __Ttip = value; }
    }
    
    private float _finger_rotate;
    /// <summary>
    /// Another fixed four-byte float like delay, at tag 10; 0 is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"finger_rotate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValueAttribute(default(float))]
    public float finger_rotate
    {
      get { return _finger_rotate; }
      set { _finger_rotate = value; }
    }
    private string _data = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string data
    {
      get { return _data; }
      set { _data = value; }
    }

    private string _open_func = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"open_func", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string open_func
    {
      get { return _open_func; }
      set { _open_func = value; }
    }
      /// <summary>
      /// Holds tags this class does not declare, so they are written back on serialize. It stays
      /// null until Extensible.GetExtensionObject is called with createIfMissing true, which
      /// assigns it through the ref parameter.
      /// </summary>
      private IExtension extensionObject;
      /// <summary>
      /// This is an explicit interface implementation, so it can be reached only through an
      /// IExtensible reference, not on guide_substep_item directly.
      /// </summary>
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// name and msg follow the same pattern as tip: the setter stores the raw text under wire names
    /// _Tname and _Tmsg, and the getter returns LanguageManager.Translate of it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"talk_item")]
    [Serializable]
    public class talk_item : global::ProtoBuf.IExtensible
  {
    public talk_item(){}
    
    private uint _id;
    /// <summary>
    /// The required id is written even when 0, as in guide_substep_item; the two messages keep
    /// separate tag numbering.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _icon;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string __Tname = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return LanguageManager.Translate(__Tname); }
      set { __Tname = value; }
    }
    private uint _dir;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint dir
    {
      get { return _dir; }
      set { _dir = value; }
    }
    private string __Tmsg = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"_Tmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string msg
    {
      get { return LanguageManager.Translate(__Tmsg); }
      set { __Tmsg = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// substeps is a single string field, not a repeated list of guide_substep_item, and this class
    /// does no parsing or lookup on it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"guide_step_item")]
    [Serializable]
    public class guide_step_item : global::ProtoBuf.IExtensible
  {
    public guide_step_item(){}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _substeps = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"substeps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string substeps
    {
      get { return _substeps; }
      set { _substeps = value; }
    }
    private uint _savestep;
    /// <summary>
    /// savestep and savetype are optional varints that read back as 0 when their tags are missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"savestep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint savestep
    {
      get { return _savestep; }
      set { _savestep = value; }
    }
    private uint _savetype;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"savetype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint savetype
    {
      get { return _savetype; }
      set { _savetype = value; }
    }
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Root message. Each list is a repeated field: every element is written as a length-delimited
    /// sub-message under the same tag, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"tb")]
    [Serializable]
    public class tb : global::ProtoBuf.IExtensible
  {
    public tb(){}
    
    /// <summary>
    /// The list is readonly and exposed with a getter only, so protobuf-net adds decoded items to
    /// this existing list instead of replacing it. Deserializing into an instance that already
    /// holds items, as a merge does, appends to them and can leave duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<guide_substep_item> _guide_substep = new global::System.Collections.Generic.List<guide_substep_item>();
    /// <summary>
    /// A repeated member has no IsRequired or DefaultValue. An empty list writes nothing, and a
    /// missing tag leaves the list empty, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"guide_substep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<guide_substep_item> guide_substep
    {
      get { return _guide_substep; }
    }
  
    private readonly global::System.Collections.Generic.List<talk_item> _talk = new global::System.Collections.Generic.List<talk_item>();
    [global::ProtoBuf.ProtoMember(2, Name = @"talk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<talk_item> talk
    {
      get { return _talk; }
    }
  
    private readonly global::System.Collections.Generic.List<guide_step_item> _guide_step = new global::System.Collections.Generic.List<guide_step_item>();
    [global::ProtoBuf.ProtoMember(3, Name = @"guide_step", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<guide_step_item> guide_step
    {
      get { return _guide_step; }
    }
      /// <summary>
      /// The root keeps its own extensionObject, separate from the ones inside its list elements.
      /// </summary>
      private IExtension extensionObject;
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
