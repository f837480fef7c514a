/*
 * UI copy of MoveStrategy. All 17 retract strategies keep the same numbers, 0 to 16, so an integer
 * cast between the two enums keeps the meaning.
 */
namespace New5Axis
{
    public enum UIMoveStrategy
    {
        UI_AVOID_BY_RETRACT_ALONG_TOOL_CONTACT_LINE = 16,
        UI_AVOID_BY_RETRACT_IN_CUSTOM_DIR = 15,
        UI_AVOID_BY_RETRACT_OPT_IN_YZ = 14,
        UI_AVOID_BY_RETRACT_OPT_IN_XZ = 13,
        UI_AVOID_BY_RETRACT_OPT_IN_XY = 12,
        UI_AVOID_BY_RETRACT_MOVE_TO_CENTER_OF_CONT = 11,
        UI_AVOID_BY_RETRACT_AWAY_FROM_ORIGIN = 10,
        UI_AVOID_BY_RETRACT_ALONG_SURF_NORM = 9,
        UI_AVOID_BY_RETRACT_IN_Y_MIN = 8,
        UI_AVOID_BY_RETRACT_IN_Y = 7,
        UI_AVOID_BY_RETRACT_IN_X_MIN = 6,
        UI_AVOID_BY_RETRACT_IN_X = 5,
        UI_AVOID_BY_RETRACT_IN_Z_MIN = 4,
        UI_AVOID_BY_RETRACT_IN_YZ = 3,
        UI_AVOID_BY_RETRACT_IN_XZ = 2,
        UI_AVOID_BY_RETRACT_IN_XY = 1,
        /// <summary>
        /// Zero, so an unset UIMoveStrategy means retracting in Z.
        /// </summary>
        UI_AVOID_BY_RETRACT_IN_Z = 0,
    }
}
