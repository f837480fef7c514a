/*
 * Start point chosen by position (0, the default) or by surface normal (1).
 */
namespace New5Axis
{
    public enum StartPointSelectionTypes
    {
        SP_USE_SURFACE_NORMAL = 1,
        SP_USE_POSITION = 0,
    }
}
