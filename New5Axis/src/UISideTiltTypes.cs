/*
 * Matches SideTiltTypes name for name and number for number, 0 to 6, with following the surface
 * iso direction as the zero default.
 */
namespace New5Axis
{
    public enum UISideTiltTypes
    {
        UI_ORTHO_TO_LOWER_EDGE_CURVE = 6,
        UI_USE_TILT_LINE_DEF = 5,
        UI_USE_USER_DEFINED_DIR = 4,
        UI_USE_SPINDLE_MAIN_DIR = 3,
        UI_ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR = 2,
        UI_ORTHO_TO_CUT_DIR_AT_EACH_POS = 1,
        UI_FOLLOW_SURF_ISO_DIR = 0,
    }
}
