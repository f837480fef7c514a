/*
 * Lines used when tilting through lines; zero, the default, weights all lines by distance.
 */
namespace New5Axis
{
    public enum TiltThroughLinesTypes
    {
        USE_ON_SURFACE_LINES = 2,
        USE_ALWAYS_CLOSEST_TWO_LINES = 1,
        USE_ALL_LINES_WEIGHTED_BY_DISTANCE = 0,
    }
}
