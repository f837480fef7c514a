/*
 * Depth cuts are sorted by slices (0, the default) or by passes (1).
 */
namespace New5Axis
{
    public enum UIDepthCutsSortTypes
    {
        UI_DC_SORT_BY_PASSES = 1,
        UI_DC_SORT_BY_SLICES = 0,
    }
}
