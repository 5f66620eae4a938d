using System;
using ProtoBuf;

namespace PBRetCode
{
  /// <summary>
  /// Result code of the acks. er_ok is the success a ret field reports; er_system is what an ack
  /// reads as when its ret is absent.
  /// </summary>
  [ProtoContract(Name=@"ret_code")]
  public enum ret_code
  {
    [ProtoEnum(Name=@"er_ok", Value=0)]
    er_ok = 0,

    [ProtoEnum(Name=@"er_system", Value=1)]
    er_system = 1
  }
}
