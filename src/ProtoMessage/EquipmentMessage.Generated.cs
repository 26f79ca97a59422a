/*
 * Declares the StrengthenType enum, whose three values carry the ONCE, TEN_TIMES and
 * ALL_STRENGTHEN names through OriginalName attributes, with Once as the zero value that protobuf
 * treats as default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  #region Enums
  public enum StrengthenType {
    [pbr::OriginalName("ONCE")] Once = 0,
    [pbr::OriginalName("TEN_TIMES")] TenTimes = 1,
    [pbr::OriginalName("ALL_STRENGTHEN")] AllStrengthen = 2,
  }

  #endregion
}

#endregion Designer generated code
