/*
 * Sources of the side tilt direction, numbered 0 to 6. UISideTiltTypes uses the same names, with a
 * UI_ prefix, and the same numbers.
 */
namespace New5Axis
{
    public enum SideTiltTypes
    {
        ORTHO_TO_LOWER_EDGE_CURVE = 6,
        USE_TILT_LINE_DEF = 5,
        USE_USER_DEFINED_DIR = 4,
        USE_SPINDLE_MAIN_DIR = 3,
        ORTHO_TO_CUT_DIR_AT_EACH_CONTOUR = 2,
        ORTHO_TO_CUT_DIR_AT_EACH_POS = 1,
        FOLLOW_SURF_ISO_DIR = 0,
    }
}
