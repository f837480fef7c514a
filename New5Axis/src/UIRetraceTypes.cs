/*
 * Matches RetraceTypes: zigzag is 0 (the default), zig is 1.
 */
namespace New5Axis
{
    public enum UIRetraceTypes
    {
        UI_RETRACE_TYPE_ZIG = 1,
        UI_RETRACE_TYPE_ZIGZAG = 0,
    }
}
