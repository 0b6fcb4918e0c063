/*
 * Defines a COM-visible enumeration named NullValue whose only member has the value zero.
 */
using System.Runtime.InteropServices;
using Google.Protobuf.Reflection;

namespace Google.Protobuf.WellKnownTypes
{
    [ComVisibleAttribute(true)]
    public enum NullValue {
        /// <summary>
        /// Null value.
        /// </summary>
        [OriginalName("NULL_VALUE")] NullValue = 0,
    }

}
