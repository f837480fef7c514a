/*
 * Retrace style: zigzag is zero and the default, zig is one.
 */
namespace New5Axis
{
    public enum RetraceTypes
    {
        RETRACE_TYPE_ZIG = 1,
        RETRACE_TYPE_ZIGZAG = 0,
    }
}
