/*
 * Matches LinkLastExitTypes value for value, 0 to 4, with a UI_ prefix.
 */
namespace New5Axis
{
    public enum UILinkLastExitTypes
    {
        UI_BACK_TO_CLEARANCE_THROUGH_TUBE_CENTER = 4,
        UI_USE_FEED_DISTANCE = 3,
        UI_USE_RAPID_DISTANCE = 2,
        UI_BACK_TO_RAPID_PLANE = 1,
        UI_NONE = 0,
    }
}
