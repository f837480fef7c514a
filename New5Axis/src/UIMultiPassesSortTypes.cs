/*
 * Matches MultiPassesSortTypes: slices is 0 (the default), passes is 1.
 */
namespace New5Axis
{
    public enum UIMultiPassesSortTypes
    {
        UI_MC_SORT_BY_PASSES = 1,
        UI_MC_SORT_BY_SLICES = 0,
    }
}
