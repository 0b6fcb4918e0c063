using System.Runtime.InteropServices;
using Google.Protobuf.Reflection;

namespace Google.Protobuf.WellKnownTypes
{
    /// <summary>
    /// The numeric values follow the protobuf schema enumeration, so renumbering breaks wire
    /// compatibility.
    /// </summary>
    [ComVisibleAttribute(true)]
    public enum Syntax {
        /// <summary>
        /// Syntax `proto2`.
        /// </summary>
        [OriginalName("SYNTAX_PROTO2")] Proto2 = 0,
        /// <summary>
        /// Syntax `proto3`.
        /// </summary>
        [OriginalName("SYNTAX_PROTO3")] Proto3 = 1,
    }

}
