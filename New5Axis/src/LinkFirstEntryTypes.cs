/*
 * Choices for the first entry move; NONE is zero, so an unset value means no entry move.
 */
namespace New5Axis
{
    public enum LinkFirstEntryTypes
    {
        USE_FEED_DISTANCE = 3,
        USE_RAPID_DISTANCE = 2,
        FROM_RAPID_PLANE = 1,
        NONE = 0,
    }
}
