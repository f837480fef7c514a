/*
 * Matches ThroughCurveTypes: closest point is 0 (the default), along curve is 1.
 */
namespace New5Axis
{
    public enum UIThroughCurveTypes
    {
        UI_ALONG_CURVE = 1,
        UI_CLOSEST_POINT = 0,
    }
}
