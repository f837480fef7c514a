/*
 * Matches LinkFirstEntryTypes value for value with a UI_ prefix; NONE is zero.
 */
namespace New5Axis
{
    public enum UILinkFirstEntryTypes
    {
        UI_USE_FEED_DISTANCE = 3,
        UI_USE_RAPID_DISTANCE = 2,
        UI_FROM_RAPID_PLANE = 1,
        UI_NONE = 0,
    }
}
