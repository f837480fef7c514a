/*
 * Feed rate in IPM (0, the default) or in IPR (1).
 */
namespace New5Axis
{
    public enum UIFeedRateTypes
    {
        UI_FEED_RATE_IPR = 1,
        UI_FEED_RATE_IPM = 0,
    }
}
