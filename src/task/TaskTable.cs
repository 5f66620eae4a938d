/*
 * Declares the protobuf-net contract for the task table: base_item describes one task row, and tb
 * carries all rows in a single repeated field under tag 1. On the wire, columns are ordered by tag
 * number, not by the order their properties are declared in. The class names base_item and tb are
 * also used in the skill namespace, so code that imports both namespaces must qualify them.
 * Columns with _T wire names store text keys that are translated each time they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace task
{
	// 定义proto类型(表)

  /// <summary>
  /// Id	类型	icon	名字	标记	检查	组	组内排序	排序	描述	解锁条件	目标类型	目标参数	进度	奖励	跳转类型	guideid	weakguide
  /// uint	uint	string	string	uint	uint	uint	uint	uint	string	string	uint	string	uint	string	uint	uint	uint
  /// </summary>
  [ProtoContract(Name=@"base_item")]
  [global::System.Serializable]
  public class base_item : IExtensible
  {
		public base_item() {}
		
		/// <summary>
		/// Only id is required. Every other column may be absent and then keeps its initial value,
		/// 0 or an empty string.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _task_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"task_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint task_type
		{
			get { return _task_type; }
			set { _task_type = value; }
		}
		private string _icon = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// The stored key is returned through LanguageManager.Translate on each read. Reading name
		/// and assigning it back replaces the key with the translated text.
		/// </summary>
		private string __Tname = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return LanguageManager.Translate(__Tname); }
			set { __Tname = value; }
		}
		private uint _mark;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint mark
		{
			get { return _mark; }
			set { _mark = value; }
		}
		private uint _check;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"check", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint check
		{
			get { return _check; }
			set { _check = value; }
		}
		/// <summary>
		/// group, group_order and order are stored exactly as given. No sorting or grouping is
		/// applied here, so tb.base stays in data order, and any ordering by these values has to be
		/// done by the code that reads it.
		/// </summary>
		private uint _group;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint group
		{
			get { return _group; }
			set { _group = value; }
		}
		private uint _group_order;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"group_order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint group_order
		{
			get { return _group_order; }
			set { _group_order = value; }
		}
		private uint _order;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint order
		{
			get { return _order; }
			set { _order = value; }
		}
		/// <summary>
		/// This is declared ahead of tags 10 and 11, but protobuf-net writes members by tag number,
		/// so on the wire it comes after describe and unlock_condition, matching the summary's
		/// column order. Moving declarations is harmless, while renumbering a tag breaks reading
		/// existing data.
		/// </summary>
		private uint _target_type;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"target_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint target_type
		{
			get { return _target_type; }
			set { _target_type = value; }
		}
		private string __Tdescribe = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"_Tdescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string describe
		{
			get { return LanguageManager.Translate(__Tdescribe); }
			set { __Tdescribe = value; }
		}
		/// <summary>
		/// unlock_condition, target and awards are kept as raw text. No parsing or validation
		/// happens here, so a malformed value only shows up where it is interpreted.
		/// </summary>
		private string _unlock_condition = string.Empty;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"unlock_condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string unlock_condition
		{
			get { return _unlock_condition; }
			set { _unlock_condition = value; }
		}
		private string _target = string.Empty;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string target
		{
			get { return _target; }
			set { _target = value; }
		}
		private uint _progress_max;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"progress_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint progress_max
		{
			get { return _progress_max; }
			set { _progress_max = value; }
		}
		private string _awards = string.Empty;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string awards
		{
			get { return _awards; }
			set { _awards = value; }
		}
		private uint _goto_type;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"goto_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint goto_type
		{
			get { return _goto_type; }
			set { _goto_type = value; }
		}
		private uint _guideid;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"guideid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint guideid
		{
			get { return _guideid; }
			set { _guideid = value; }
		}
		private uint _weakguide;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"weakguide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0L)]
		public uint weakguide
		{
			get { return _weakguide; }
			set { _weakguide = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	[ProtoContract(Name=@"tb")]
  [global::System.Serializable]
  public class tb : IExtensible
  {
		public tb() {}
		
		/// <summary>
		/// This list is readonly and has no setter, so deserializing appends decoded rows to it. A
		/// table with no rows gives an empty list, never null.
		/// </summary>
		private readonly List<base_item> _base = new List<base_item>();
		[ProtoMember(1, Name=@"base", DataFormat = DataFormat.Default)]
		public List<base_item> @base
		{
			get { return _base; }
		}

		/// <summary>
		/// Keeps table-level fields with tags other than 1.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
