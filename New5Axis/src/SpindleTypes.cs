/*
 * Main spindle (0, the default) or sub spindle (1).
 */
namespace New5Axis
{
    public enum SpindleTypes
    {
        SPINDLET_SUB = 1,
        SPINDLET_MAIN = 0,
    }
}
