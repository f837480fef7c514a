/*
 * Responses to collisions, 0 to 5; retracting the tool is zero, so it is the default.
 */
namespace New5Axis
{
    public enum UICollisionStrategy
    {
        UI_REPORT_COLLISIONS = 5,
        UI_STOP_TOOLPATH = 4,
        UI_LEAVE_OUT_POINTS = 3,
        UI_TILT_TOOL_AWAY = 2,
        UI_MOVE_TOOL_ALONG_VECTOR = 1,
        UI_RETRACT_TOOL = 0,
    }
}
