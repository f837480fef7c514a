/*
 * The area is complete (0, the default), the left side (1) or the right side (2).
 */
namespace New5Axis
{
    public enum UIAreaTypes
    {
        UI_AT_RIGHT_SIDE = 2,
        UI_AT_LEFT_SIDE = 1,
        UI_AT_COMPLETE = 0,
    }
}
