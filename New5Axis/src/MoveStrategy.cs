/*
 * Retract strategies for avoiding collisions, numbered 0 to 16 with no gaps. UIMoveStrategy
 * repeats every name and number, so an integer cast between the two keeps the meaning.
 */
namespace New5Axis
{
    public enum MoveStrategy
    {
        AVOID_BY_RETRACT_ALONG_TOOL_CONTACT_LINE = 16,
        AVOID_BY_RETRACT_IN_CUSTOM_DIR = 15,
        AVOID_BY_RETRACT_OPT_IN_YZ = 14,
        AVOID_BY_RETRACT_OPT_IN_XZ = 13,
        AVOID_BY_RETRACT_OPT_IN_XY = 12,
        AVOID_BY_RETRACT_MOVE_TO_CENTER_OF_CONT = 11,
        AVOID_BY_RETRACT_AWAY_FROM_ORIGIN = 10,
        AVOID_BY_RETRACT_ALONG_SURF_NORM = 9,
        AVOID_BY_RETRACT_IN_Y_MIN = 8,
        AVOID_BY_RETRACT_IN_Y = 7,
        AVOID_BY_RETRACT_IN_X_MIN = 6,
        AVOID_BY_RETRACT_IN_X = 5,
        AVOID_BY_RETRACT_IN_Z_MIN = 4,
        AVOID_BY_RETRACT_IN_YZ = 3,
        AVOID_BY_RETRACT_IN_XZ = 2,
        AVOID_BY_RETRACT_IN_XY = 1,
        /// <summary>
        /// Zero, so an unset MoveStrategy means retracting in Z.
        /// </summary>
        AVOID_BY_RETRACT_IN_Z = 0,
    }
}
