/*
 * Choices for the last exit move, numbered 0 to 4; NONE is zero and so the default.
 */
namespace New5Axis
{
    public enum LinkLastExitTypes
    {
        BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER = 4,
        USE_FEED_DISTANCE = 3,
        USE_RAPID_DISTANCE = 2,
        BACK_TO_RAPID_PLANE = 1,
        NONE = 0,
    }
}
