/*
 * Spindle turns clockwise (0, the default) or counterclockwise (1).
 */
namespace New5Axis
{
    public enum SpindleDirectionTypes
    {
        DIRECTION_CCW = 1,
        DIRECTION_CW = 0,
    }
}
