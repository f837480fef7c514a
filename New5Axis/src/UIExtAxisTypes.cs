/*
 * Extension axis X, Y or Z (0 to 2), or a user axis (3).
 */
namespace New5Axis
{
    public enum UIExtAxisTypes
    {
        UI_EXT_USER_AXIS = 3,
        UI_EXT_AXIS_Z = 2,
        UI_EXT_AXIS_Y = 1,
        UI_EXT_AXIS_X = 0,
    }
}
