/*
 * Same eleven tilt strategy kinds as TiltStrategyTypes with equal numbers 0 to 10, so a cast keeps
 * the meaning; NO_TILT is the default.
 */
namespace New5Axis
{
    public enum UITiltStrategyTypes
    {
        UI_RELATIVE_TO_IMPELLER_MACH_LAYER = 10,
        UI_FROM_CURVE_AWAY = 9,
        UI_FROM_BEAMPOINT_AWAY = 8,
        UI_THRU_LINES = 7,
        UI_THRU_CURVE = 6,
        UI_THRU_BEAMPOINT = 5,
        UI_AROUND_AXIS = 4,
        UI_FIXED_ANGLE = 3,
        UI_RELATIVE_ANGLE = 2,
        UI_RELATIVE_TO_CUTTING_DIR = 1,
        UI_NO_TILT = 0,
    }
}
