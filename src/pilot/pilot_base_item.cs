namespace pilot
{
    using System;
    using ProtoBuf;

    /// <summary>
    /// One row of the pilot base table; its fields are kept by the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name="pilot_base_item")]
    public class pilot_base_item : IExtensible
    {
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One row of the pilot type table; its fields are kept by the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name="pilot_type_item")]
    public class pilot_type_item : IExtensible
    {
        private IExtension extensionObject;
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
