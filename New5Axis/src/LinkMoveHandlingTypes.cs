/*
 * Ways to bridge gaps between moves, 0 to 5. UILinkMoveHandlingTypes numbers them differently, so
 * convert by name, not by integer cast.
 */
namespace New5Axis
{
    public enum LinkMoveHandlingTypes
    {
        ACTION_GAP_BROKEN_FEED_RAP = 5,
        ACTION_GAP_BLEND_SPLINE = 4,
        ACTION_GAP_FOLLOW_SURFS = 3,
        ACTION_GAP_RAPID_PLANE = 2,
        ACTION_GAP_BROKEN_FEED = 1,
        ACTION_GAP_DIRECT = 0,
    }
}
