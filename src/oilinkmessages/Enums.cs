/*
 * Declares three enums used by the message types in this namespace. Each value keeps its schema
 * spelling through OriginalName. IOType has no separate invalid entry, so its default of zero
 * means Iofile.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public enum IOType {
    [pbr::OriginalName("IOFile")] Iofile = 0,
    [pbr::OriginalName("IOStream")] Iostream = 1,
    [pbr::OriginalName("IOMemMap")] IomemMap = 2,
  }

  /// <summary>
  /// Zero is the proto3 default, so an unset field of this type reads as Invalida. Likewise, an
  /// unset HiliteUnits field reads as Invalidb.
  /// </summary>
  public enum Association {
    [pbr::OriginalName("INVALIDA")] Invalida = 0,
    [pbr::OriginalName("ROOT")] Root = 1,
    [pbr::OriginalName("SIBLING")] Sibling = 2,
    [pbr::OriginalName("CHILD")] Child = 3,
    [pbr::OriginalName("COPY")] Copy = 4,
    [pbr::OriginalName("REQUIREDNAME")] Requiredname = 5,
  }

  public enum HiliteUnits {
    [pbr::OriginalName("INVALIDB")] Invalidb = 0,
    [pbr::OriginalName("TWIPS")] Twips = 1,
    [pbr::OriginalName("PIXELS")] Pixels = 2,
    [pbr::OriginalName("CELLS")] Cells = 3,
  }
}

#endregion Designer generated code
