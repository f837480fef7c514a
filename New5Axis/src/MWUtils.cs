/*
 * Internal struct given a fixed 56-byte sequential layout and marked as a native C++ type; its one
 * long field names only the first 8 bytes.
 */
namespace New5Axis
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct MWUtils
    {
        private long storage;
    }
}
