/*
 * Matches TiltThroughLinesTypes; zero, the default, weights all lines by distance.
 */
namespace New5Axis
{
    public enum UITiltThroughLinesTypes
    {
        UI_USE_ON_SURFACE_LINES = 2,
        UI_USE_ALWAYS_CLOSEST_TWO_LINES = 1,
        UI_USE_ALL_LINES_WEIGHTED_BY_DISTANCE = 0,
    }
}
