/*
 * Public struct given a fixed 32-byte sequential layout and marked as a native C++ type; only its
 * first 8 bytes are named, as one long.
 */
namespace New5Axis
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    public struct StringArray
    {
        private long storage;
    }
}
