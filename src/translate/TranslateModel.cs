/*
 * Holds a translation table as protobuf-net records. Each xls_item row stores one text in up to
 * fifteen languages, one string property per language under tags 1 to 15, and tb collects the rows
 * in a single repeated list. Only the ChineseSimplified column is marked required. Every other
 * language starts as the empty string, matching its DefaultValue, and is left off the wire while
 * empty.
 */
using System;
using System.Collections.Generic;

namespace translate {
  [System.Serializable]
  [global::ProtoBuf.ProtoContract(Name="xls_item")]
  public class xls_item : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike the other fourteen language fields, this one has no initializer, so a new row holds
    /// null here until it is set or tag 1 is read.
    /// </summary>
    private string _ChineseSimplified;
    /// <summary>
    /// Initialized to the empty string to match its DefaultValue, so a language column omitted from
    /// the data reads back as empty rather than null. The same holds for each field down to
    /// Vietnamese.
    /// </summary>
    private string _ChineseTraditional = "";
    private string _English = "";
    private string _German = "";
    private string _Russian = "";
    private string _French = "";
    private string _Korean = "";
    private string _Portuguese = "";
    private string _Japanese = "";
    private string _Thai = "";
    private string _Turkish = "";
    private string _Spanish = "";
    private string _Italian = "";
    private string _Indonesian = "";
    private string _Vietnamese = "";
    /// <summary>
    /// Extension store created on demand by GetExtensionObject. It holds any fields in the data
    /// whose tags this class does not declare, such as a tag 16.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public xls_item() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    /// <summary>
    /// Required and written even when empty. protobuf-net emits members in tag order, so this
    /// column comes first in each encoded row.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ChineseSimplified", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ChineseSimplified
    {
      get => this._ChineseSimplified;
      set => this._ChineseSimplified = value;
    }

    /// <summary>
    /// Optional column: an empty string equals the DefaultValue, so it is skipped when writing and
    /// costs no bytes in the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ChineseTraditional", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChineseTraditional
    {
      get => this._ChineseTraditional;
      set => this._ChineseTraditional = value;
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="English", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string English
    {
      get => this._English;
      set => this._English = value;
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="German", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string German
    {
      get => this._German;
      set => this._German = value;
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="Russian", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Russian
    {
      get => this._Russian;
      set => this._Russian = value;
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="French", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string French
    {
      get => this._French;
      set => this._French = value;
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="Korean", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Korean
    {
      get => this._Korean;
      set => this._Korean = value;
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="Portuguese", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Portuguese
    {
      get => this._Portuguese;
      set => this._Portuguese = value;
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="Japanese", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Japanese
    {
      get => this._Japanese;
      set => this._Japanese = value;
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="Thai", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Thai
    {
      get => this._Thai;
      set => this._Thai = value;
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="Turkish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Turkish
    {
      get => this._Turkish;
      set => this._Turkish = value;
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="Spanish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Spanish
    {
      get => this._Spanish;
      set => this._Spanish = value;
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="Italian", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Italian
    {
      get => this._Italian;
      set => this._Italian = value;
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="Indonesian", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Indonesian
    {
      get => this._Indonesian;
      set => this._Indonesian = value;
    }

    /// <summary>
    /// Highest tag in the row. A new language needs the next unused tag number, and changing an
    /// existing number would make older data fill the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="Vietnamese", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Vietnamese
    {
      get => this._Vietnamese;
      set => this._Vietnamese = value;
    }
  }

  /// <summary>
  /// Root of the table: deserializing a tb appends one xls_item per encoded row to xls, in the
  /// order the rows appear.
  /// </summary>
  [System.Serializable]
  [global::ProtoBuf.ProtoContract(Name="tb")]
  public class tb : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list created with the container. Callers fill or read rows through the getter and
    /// cannot replace the list itself.
    /// </summary>
    private readonly global::System.Collections.Generic.List<xls_item> _xls = new global::System.Collections.Generic.List<xls_item>();

    [global::ProtoBuf.ProtoMember(1, Name="xls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<xls_item> xls
    {
      get => this._xls;
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible. It returns the stored
    /// extension, creating it first only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
