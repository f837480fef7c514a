/*
 * Side tilt approximation modes 0 to 4; NONE_APPROXIMATION is 4, not zero, so the default is
 * APPROXIMATE_BY_ONE_VECTOR.
 */
namespace New5Axis
{
    public enum SideTiltAproximationTypes
    {
        NONE_APPROXIMATION = 4,
        SMOOTH_LOCAL_APPROXIMATION = 3,
        SMOOTH_APPROXIMATION = 2,
        APPROXIMATE_BY_TWO_VECTORS = 1,
        APPROXIMATE_BY_ONE_VECTOR = 0,
    }
}
