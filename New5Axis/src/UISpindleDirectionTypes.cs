/*
 * Matches SpindleDirectionTypes: CW is 0 (the default), CCW is 1.
 */
namespace New5Axis
{
    public enum UISpindleDirectionTypes
    {
        UI_DIRECTION_CCW = 1,
        UI_DIRECTION_CW = 0,
    }
}
