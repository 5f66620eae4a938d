/*
 * Groups four protobuf-net record contracts, user, payment, item and ship, as classes nested in
 * Orm. Each is keyed by a required userId, and item and ship also have a second required id. Orm
 * itself declares no data members, so serializing an Orm writes only what its extension object
 * holds. The nested records are separate messages and must be serialized on their own. Every
 * numeric field is a TwosComplement varint, so a negative int such as -1 takes ten bytes on the
 * wire.
 */
namespace orm
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Orm")]
	public class Orm : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// A player record. Its numeric fields are signed int, and createTime and lastLoginTime are
		/// plain ints with no conversion in this class.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="user")]
		public class user : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Required with no initializer. A user built without setting userId still serializes
			/// the id as 0 instead of omitting it.
			/// </summary>
			private int _userId;
			private string _userName = "";
			/// <summary>
			/// exp, level, oil and iron default to 0 and are omitted on write while 0. A missing
			/// field and a stored 0 therefore read back identically.
			/// </summary>
			private int _exp = (int)0;
			private int _level = (int)0;
			private int _oil = (int)0;
			private int _iron = (int)0;
			private int _createTime = (int)0;
			private int _lastLoginTime = (int)0;
			/// <summary>
			/// clientVer, appId and deviceId are free strings, stored and returned unchanged. An
			/// empty string equals their DefaultValue and is not written.
			/// </summary>
			private string _clientVer = "";
			private string _appId = "";
			private string _deviceId = "";
			
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int userId
			{
				get { return _userId; }
				set { _userId = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string userName
			{
				get { return _userName; }
				set { _userName = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int exp
			{
				get { return _exp; }
				set { _exp = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int oil
			{
				get { return _oil; }
				set { _oil = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="iron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int iron
			{
				get { return _iron; }
				set { _iron = value; }
			}
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int createTime
			{
				get { return _createTime; }
				set { _createTime = value; }
			}
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int lastLoginTime
			{
				get { return _lastLoginTime; }
				set { _lastLoginTime = value; }
			}
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="clientVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string clientVer
			{
				get { return _clientVer; }
				set { _clientVer = value; }
			}
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="appId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string appId
			{
				get { return _appId; }
				set { _appId = value; }
			}
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string deviceId
			{
				get { return _deviceId; }
				set { _deviceId = value; }
			}
			/// <summary>
			/// Declared after the properties with no access modifier, so it is private. Each nested
			/// record instance keeps its own extension store, separate from the one in the
			/// enclosing Orm.
			/// </summary>
			global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="payment")]
		public class payment : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// bonusMoney and purchasedMoney are separate signed fields. No total is computed here,
			/// and nothing in this class keeps either value from going negative.
			/// </summary>
			private int _userId;
			private int _bonusMoney = (int)0;
			private int _purchasedMoney = (int)0;
			
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int userId
			{
				get { return _userId; }
				set { _userId = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="bonusMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int bonusMoney
			{
				get { return _bonusMoney; }
				set { _bonusMoney = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="purchasedMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int purchasedMoney
			{
				get { return _purchasedMoney; }
				set { _purchasedMoney = value; }
			}
			global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="item")]
		public class item : global::ProtoBuf.IExtensible
		{
			private int _userId;
			/// <summary>
			/// itemId is the only ulong among these records, and it is required. Values above the
			/// int range, up to 18446744073709551615, fit, and a value that large takes ten varint
			/// bytes.
			/// </summary>
			private ulong _itemId;
			/// <summary>
			/// itemDefId and itemType are optional and omitted while 0, so an item read from data
			/// without them reports 0 for both.
			/// </summary>
			private int _itemDefId = (int)0;
			private int _itemType = (int)0;
			/// <summary>
			/// count is a signed int with no bounds check, so assigning a negative count is stored
			/// and serialized as given.
			/// </summary>
			private int _count = (int)0;
			private int _createTime = (int)0;
			
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int userId
			{
				get { return _userId; }
				set { _userId = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public ulong itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="itemDefId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int itemDefId
			{
				get { return _itemDefId; }
				set { _itemDefId = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int itemType
			{
				get { return _itemType; }
				set { _itemType = value; }
			}
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int count
			{
				get { return _count; }
				set { _count = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int createTime
			{
				get { return _createTime; }
				set { _createTime = value; }
			}
			global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ship")]
		public class ship : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Both ids have explicit 0 initializers but are required, so a 0 is still written to
			/// the wire. Neither carries a DefaultValue attribute.
			/// </summary>
			private int _userId = (int)0;
			private int _shipId = (int)0;
			private int _createTime = (int)0;
			
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int userId
			{
				get { return _userId; }
				set { _userId = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="shipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int shipId
			{
				get { return _shipId; }
				set { _shipId = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int createTime
			{
				get { return _createTime; }
				set { _createTime = value; }
			}
			global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		/// <summary>
		/// Serves Orm's own extension store only. Each nested record answers GetExtensionObject
		/// from its own field, so extension data never moves between an Orm and its nested types.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
