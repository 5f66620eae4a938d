/*
 * Declares the client_ping message, which has a single optional unsigned tick. A tick of 0 equals
 * its DefaultValue, so a ping with tick 0 writes no field and serializes to an empty payload
 * unless extension data is present.
 */
namespace cping
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="client_ping")]
	public class client_ping : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint _ping_tick = (uint)0;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ping_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((uint)0)]
		public uint ping_tick
		{
			get { return _ping_tick; }
			set { _ping_tick = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
