/*
 * Eleven tilt strategy kinds numbered 0 to 10, with NO_TILT as the zero default.
 * UITiltStrategyTypes has the same names, with a UI_ prefix, and the same numbers.
 */
namespace New5Axis
{
    public enum TiltStrategyTypes
    {
        RELATIVE_TO_IMPELLER_MACH_LAYER = 10,
        FROM_CURVE_AWAY = 9,
        FROM_BEAMPOINT_AWAY = 8,
        THRU_LINES = 7,
        THRU_CURVE = 6,
        THRU_BEAMPOINT = 5,
        AROUND_AXIS = 4,
        FIXED_ANGLE = 3,
        RELATIVE_ANGLE = 2,
        RELATIVE_TO_CUTTING_DIR = 1,
        NO_TILT = 0,
    }
}
