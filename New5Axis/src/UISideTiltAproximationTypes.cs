/*
 * Matches SideTiltAproximationTypes, 0 to 4; the default is one vector, not no approximation.
 */
namespace New5Axis
{
    public enum UISideTiltAproximationTypes
    {
        UI_NONE_APPROXIMATION = 4,
        UI_SMOOTH_LOCAL_APPROXIMATION = 3,
        UI_SMOOTH_APPROXIMATION = 2,
        UI_APPROXIMATE_BY_TWO_VECTORS = 1,
        UI_APPROXIMATE_BY_ONE_VECTOR = 0,
    }
}
