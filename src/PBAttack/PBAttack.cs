using System;
using ProtoBuf;

namespace PBAttack
{
  /// <summary>
  /// Asks for the user's game content; the answer is a scene_load_data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"req_user_game_content")]
  public class req_user_game_content : IExtensible
  {
    public req_user_game_content() {}

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The data a scene loads from; its fields are kept by the extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"scene_load_data")]
  public class scene_load_data : IExtensible
  {
    public scene_load_data() {}

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
