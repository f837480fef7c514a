/*
 * Cone axis X, Y or Z (0 to 2), a user direction (3), or the leading curve (4).
 */
namespace New5Axis
{
    public enum UIConeAxisTypes
    {
        UI_USE_LEADING_CURVE = 4,
        UI_USER_DEFINED_DIR = 3,
        UI_Z_AXIS = 2,
        UI_Y_AXIS = 1,
        UI_X_AXIS = 0,
    }
}
