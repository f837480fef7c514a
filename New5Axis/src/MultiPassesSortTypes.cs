/*
 * Orders multiple passes by slices (0, the default) or by passes (1).
 */
namespace New5Axis
{
    public enum MultiPassesSortTypes
    {
        MC_SORT_BY_PASSES = 1,
        MC_SORT_BY_SLICES = 0,
    }
}
