/*
 * Declares protobuf-net row contracts for activity configuration. activity_item describes an
 * activity with its time strings, ordering, frame id and mail ids. frameDec_item carries display
 * texts and navigation fields. reward_item and rankreward_item pair a condition string with a
 * reward string. firstpay_item and rankdesc_item hold translatable text keyed by id. Fields such
 * as activityId and frameId hold other rows' ids only as plain numbers; no code in these types
 * looks them up. Each property whose wire name begins with _T returns its stored text through
 * LanguageManager.Translate, and every type keeps unknown-tag fields in its extension object.
 */
namespace activity
{
	/// <summary>
	/// A minimal row: a required id and one translated text field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="firstpay_item")]
	public class firstpay_item : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		private string __Tvalue = "";
		
		/// <summary>
		/// A required uint written with TwosComplement is a plain varint. For example, an id of 300
		/// is written as the two bytes 0xAC 0x02 after its tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="_Tvalue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string value
		{
			// The property is itself named value, so in the setter the identifier value is the
			// implicit argument, and that argument is stored untranslated. Each get runs it
			// through LanguageManager.Translate again.
			get {  return LanguageManager.Translate(__Tvalue); }
			set { __Tvalue = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds condition and reward as plain strings, stored and returned exactly as given. This
	/// class neither parses nor validates them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="rankreward_item")]
	public class rankreward_item : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		/// <summary>
		/// The explicit 0 initializer matches DefaultValue((uint)0). That match matters:
		/// protobuf-net omits a subtype of 0 on write, and an omitted field reads back as the
		/// initializer value. If the two differed, a stored 0 would come back changed.
		/// </summary>
		private uint _subtype = (uint)0;
		private string _condition = "";
		private string _reward = "";
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="subtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint subtype
		{
			get { return _subtype; }
			set { _subtype = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string condition
		{
			get { return _condition; }
			set { _condition = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Mixes translated and raw fields. The five _T-named texts go through
	/// LanguageManager.Translate on read. reward_type and goto_desc are returned exactly as stored,
	/// and frameType and goto_type are plain numbers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="frameDec_item")]
    public class frameDec_item : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		private uint _frameType = (uint)0;
		private string __TcontentTitle = "";
		private string __Tcontent_desc = "";
		private string __Treward_title = "";
		private string _reward_type = "";
		private string __Treward_desc = "";
		private uint _goto_type = (uint)0;
		private string _goto_desc = "";
		private string __Tdata_desc = "";
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="frameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint frameType
		{
			get { return _frameType; }
			set { _frameType = value; }
		}
		/// <summary>
		/// The wire name keeps the schema spelling _TcontentTitle. Renaming the C# property does
		/// not affect the binary format because tag 3 identifies the field, but changing the tag
		/// breaks reading existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="_TcontentTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string contentTitle
		{
			get {  return LanguageManager.Translate(__TcontentTitle); }
			set { __TcontentTitle = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="_Tcontent_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content_desc
		{
			get {  return LanguageManager.Translate(__Tcontent_desc); }
			set { __Tcontent_desc = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="_Treward_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward_title
		{
			get {  return LanguageManager.Translate(__Treward_title); }
			set { __Treward_title = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="reward_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward_type
		{
			get { return _reward_type; }
			set { _reward_type = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="_Treward_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward_desc
		{
			get {  return LanguageManager.Translate(__Treward_desc); }
			set { __Treward_desc = value; }
		}
		/// <summary>
		/// goto_type defaults to 0 and is omitted on write while 0. A row with no goto_type and a
		/// row with an explicit 0 cannot be told apart after reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="goto_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint goto_type
		{
			get { return _goto_type; }
			set { _goto_type = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="goto_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string goto_desc
		{
			get { return _goto_desc; }
			set { _goto_desc = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="_Tdata_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string data_desc
		{
			get {  return LanguageManager.Translate(__Tdata_desc); }
			set { __Tdata_desc = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The largest row type here, with thirteen tagged members. Only id is required; every other
	/// member falls back to its initializer when absent from the data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="activity_item")]
    public class activity_item : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		private string __Tname = "";
		private string _icon = "";
		/// <summary>
		/// Has no initializer, but the uint default of 0 already matches DefaultValue((uint)0), so
		/// an absent type field reads as 0.
		/// </summary>
		private uint _type;
		/// <summary>
		/// beginTime and endTime are kept as strings. This class neither parses nor compares them,
		/// so an empty string is stored and returned as is.
		/// </summary>
		private string _beginTime = "";
		private string _endTime = "";
		private uint _order = (uint)0;
		private uint _frameId = (uint)0;
		private string _version = "";
		/// <summary>
		/// mailContentId and mailTitleId are uint. Their rank counterparts at tags 12 and 13 are
		/// strings, so code copying values between the two pairs has to convert.
		/// </summary>
		private uint _mailContentId = (uint)0;
		private uint _mailTitleId = (uint)0;
		private string _RankMailContentId = "";
		private string _RankMailTitleId = "";
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="_Tname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return LanguageManager.Translate(__Tname); }
			set { __Tname = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="beginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string beginTime
		{
			get { return _beginTime; }
			set { _beginTime = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint order
		{
			get { return _order; }
			set { _order = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="frameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint frameId
		{
			get { return _frameId; }
			set { _frameId = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="mailContentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint mailContentId
		{
			get { return _mailContentId; }
			set { _mailContentId = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="mailTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint mailTitleId
		{
			get { return _mailTitleId; }
			set { _mailTitleId = value; }
		}
		/// <summary>
		/// The capitalised spelling is shared by the field, the property and the wire name. Code
		/// that reflects on member names must use it exactly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="RankMailContentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RankMailContentId
		{
			get { return _RankMailContentId; }
			set { _RankMailContentId = value; }
		}
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="RankMailTitleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RankMailTitleId
		{
			get { return _RankMailTitleId; }
			set { _RankMailTitleId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same wire layout as rankreward_item, with a uint at tag 2 and strings at tags 3 and 4. The
	/// only difference is that tag 2 here is read as activityId instead of subtype. Bytes written
	/// as one type therefore read without error as the other, with the meaning of that field
	/// swapped.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="reward_item")]
    public class reward_item : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		private uint _activityId = (uint)0;
		private string _condition = "";
		private string _reward = "";

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint activityId
		{
			// Holds an activity id as a plain number. Nothing here checks that an activity_item
			// with that id exists, and 0 is both the default and an omitted value.
			get { return _activityId; }
			set { _activityId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string condition
		{
			get { return _condition; }
			set { _condition = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Three translated texts keyed by id. Each getter passes its stored string to
	/// LanguageManager.Translate on every read, so repeated reads repeat the lookup.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="rankdesc_item")]
    public class rankdesc_item : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		private string __Tcontent_desc = "";
		private string __Tdesc = "";
		private string __Tvaluedesc = "";
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="_Tcontent_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content_desc
		{
			get {  return LanguageManager.Translate(__Tcontent_desc); }
			set { __Tcontent_desc = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="_Tdesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get {  return LanguageManager.Translate(__Tdesc); }
			set { __Tdesc = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="_Tvaluedesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string valuedesc
		{
			get {  return LanguageManager.Translate(__Tvaluedesc); }
			set { __Tvaluedesc = value; }
		}
		/// <summary>
		/// Passes extensionObject by ref so the helper can assign a new extension into this
		/// instance the first time one is requested with createIfMissing set.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
