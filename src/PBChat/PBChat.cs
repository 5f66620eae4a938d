/*
 * Three protobuf-net contracts nest here: chat_req carries a chat_msg, whose content bytes hold a
 * framed user_chat with the typed text. The content is kept as raw bytes, so reading the user_chat
 * inside it takes a separate deserialization step. Every field is optional and defaults to null or
 * the empty string, and IExtensible keeps unknown fields in each type's extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PBChat
{
  /// <summary>
  /// A chat message; content holds a framed user_chat packet.
  /// </summary>
  [Serializable, ProtoContract(Name=@"chat_msg")]
  public class chat_msg : IExtensible
  {
    public chat_msg() {}

    private byte[] _content = null;
    [ProtoMember(1, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public byte[] content
    {
      get { return _content; }
      set { _content = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This is the request form of a chat: field 1 wraps the chat_msg, and a null chatMsg is not
  /// written at all.
  /// </summary>
  [Serializable, ProtoContract(Name=@"chat_req")]
  public class chat_req : IExtensible
  {
    public chat_req() {}

    private chat_msg _chatMsg = null;
    [ProtoMember(1, IsRequired = false, Name=@"chatMsg", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public chat_msg chatMsg
    {
      get { return _chatMsg; }
      set { _chatMsg = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The text a player typed.
  /// </summary>
  [Serializable, ProtoContract(Name=@"user_chat")]
  public class user_chat : IExtensible
  {
    public user_chat() {}

    /// <summary>
    /// The field starts as the empty string to match DefaultValue(""), so an unset msg is neither
    /// written on the wire nor read back as null.
    /// </summary>
    private string _msg = "";
    [ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
