/*
 * Through a curve by closest point (0, the default) or along the curve (1).
 */
namespace New5Axis
{
    public enum ThroughCurveTypes
    {
        ALONG_CURVE = 1,
        CLOSEST_POINT = 0,
    }
}
