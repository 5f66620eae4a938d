using System;
using ProtoBuf;

namespace PBGuildShip
{
    /// <summary>
    /// State of a guild ship: under construction, then built.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"guideship_state")]
    public enum guideship_state
    {
        [ProtoBuf.ProtoEnum(Name = @"gs_building", Value = 0)]
        gs_building = 0,

        [ProtoBuf.ProtoEnum(Name = @"gs_built", Value = 1)]
        gs_built = 1
    }
}
