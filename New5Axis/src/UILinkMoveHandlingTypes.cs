/*
 * Gap handling choices numbered differently from LinkMoveHandlingTypes: BLEND_SPLINE is 2 here but
 * 4 there, so a direct cast gives a different meaning.
 */
namespace New5Axis
{
    public enum UILinkMoveHandlingTypes
    {
        UI_ACTION_GAP_BROKEN_FEED_RAP = 5,
        UI_ACTION_GAP_RAPID_PLANE = 4,
        UI_ACTION_GAP_BROKEN_FEED = 3,
        UI_ACTION_GAP_BLEND_SPLINE = 2,
        UI_ACTION_GAP_FOLLOW_SURFS = 1,
        UI_ACTION_GAP_DIRECT = 0,
    }
}
