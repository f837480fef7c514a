/*
 * Cut direction CW (0, the default), CCW, climb or conventional (3).
 */
namespace New5Axis
{
    public enum UICutDirectionTypes
    {
        UI_CUT_DIRECTION_CONV = 3,
        UI_CUT_DIRECTION_CLIMB = 2,
        UI_CUT_DIRECTION_CCW = 1,
        UI_CUT_DIRECTION_CW = 0,
    }
}
