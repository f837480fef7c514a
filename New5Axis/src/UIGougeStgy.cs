/*
 * Gouge response: avoid motion (0, the default), retract, stop, or adjust the side angle.
 */
namespace New5Axis
{
    public enum UIGougeStgy
    {
        UI_ADJUST_SIDE_ANGLE = 3,
        UI_STOP_TOOLPATH = 2,
        UI_RETRACT_TOOL = 1,
        UI_AVOID_MOTION = 0,
    }
}
