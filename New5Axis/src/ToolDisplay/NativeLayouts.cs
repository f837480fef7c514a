/*
 * Declares fixed-size sequential layouts for types marked as native C++ classes, spread over the
 * ToolDisplay, boost, boost._bi, boost.detail and cadcam namespaces. Each struct sets its total
 * byte size through StructLayout Size but names just one field. A value of the struct therefore
 * takes its full declared size when stored or copied, while its members stay unnamed. The named
 * field also sets the struct's alignment. No code here reads or writes these bytes, and no struct
 * refers to another.
 */
namespace ToolDisplay
{
    /// <summary>
    /// ProfilePoint spans 36 bytes. Its int field gives 4-byte alignment, and 36 is a whole
    /// multiple of 4, so the declared size stands as is.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::Microsoft.VisualC.MiscellaneousBits(65)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct ProfilePoint
    {
        private int storage;
    }
}

namespace boost
{
    /// <summary>
    /// SizedLongHolder is exactly 8 bytes, so its long field fills it completely.
    /// </summary>
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    internal struct SizedLongHolder
    {
        private long storage;
    }
}

namespace boost._bi
{
    /// <summary>
    /// BindPairHolder spans 16 bytes; the named long covers the first 8, and the second 8 are
    /// unnamed.
    /// </summary>
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    internal struct BindPairHolder
    {
        private long storage;
    }

    /// <summary>
    /// BindSlotHolder and BindArgHolder below are each 8 bytes, wholly filled by their long field.
    /// They share a layout but are distinct types, so one cannot be assigned to the other.
    /// </summary>
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    internal struct BindSlotHolder
    {
        private long storage;
    }

    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    internal struct BindArgHolder
    {
        private long storage;
    }
}

namespace boost.detail
{
    /// <summary>
    /// DetailLongHolder is 8 bytes, filled entirely by its long field.
    /// </summary>
    [global::Microsoft.VisualC.MiscellaneousBits(65)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    internal struct DetailLongHolder
    {
        private long storage;
    }
}

namespace cadcam
{
    /// <summary>
    /// CadcamLargeRecord spans 184 bytes, 23 times the 8-byte long that begins it.
    /// </summary>
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 184)]
    internal struct CadcamLargeRecord
    {
        private long storage;
    }

    /// <summary>
    /// CadcamDoubleRecord spans 32 bytes. Its leading double gives 8-byte alignment, and the 24
    /// bytes after it are unnamed.
    /// </summary>
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    internal struct CadcamDoubleRecord
    {
        private double storage;
    }

    /// <summary>
    /// CadcamLongRecord and CadcamSlotRecord are both 88 bytes, eleven 8-byte words, yet they
    /// remain separate, non-assignable types.
    /// </summary>
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
    internal struct CadcamLongRecord
    {
        private long storage;
    }

    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
    internal struct CadcamSlotRecord
    {
        private long storage;
    }

    /// <summary>
    /// CadcamPairRecord is 16 bytes; its long covers the first half.
    /// </summary>
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct CadcamPairRecord
    {
        private long storage;
    }
}
