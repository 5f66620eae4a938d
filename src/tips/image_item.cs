/*
 * Declares one protobuf-net row type for tips: a required uint id under tag 1, a plain icon string
 * under tag 2, and a description stored as a text key under tag 3 that is passed through
 * LanguageManager.Translate whenever desc is read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace tips
{
	// 定义proto类型(表)

  /// <summary>
  /// Id	icon	描述
  /// uint	string	string
  /// </summary>
  [ProtoContract(Name=@"image_item")]
  [global::System.Serializable]
  public class image_item : IExtensible
  {
		public image_item() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _icon = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string __Tdesc = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string desc
		{
			get { return LanguageManager.Translate(__Tdesc); }
			set { __Tdesc = value; }
		}
		/// <summary>
		/// Keeps fields with tags other than 1 to 3, so they survive reading and rewriting this
		/// row.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
