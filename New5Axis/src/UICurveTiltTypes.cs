/*
 * Curve tilt options 0 to 5; closest point is zero, so it is the default.
 */
namespace New5Axis
{
    public enum UICurveTiltTypes
    {
        UI_AUTOMATIC_CURV = 5,
        UI_FROM_START_TO_END_FOR_EACH_CONTOUR = 4,
        UI_FROM_START_TO_END = 3,
        UI_ANGLE_FROM_SPINDLE_MAIN_DIR = 2,
        UI_ANGLE_FROM_CURV = 1,
        UI_CLOSEST_PNT = 0,
    }
}
