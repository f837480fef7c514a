/*
 * Cutting area: avoid cuts (0, the default), exact surface, limit cuts, or number of cuts (3).
 */
namespace New5Axis
{
    public enum UICuttingAreaTypes
    {
        UI_CUT_AREA_NUMBER_OF_CUTS = 3,
        UI_CUT_AREA_LIMIT_CUTS = 2,
        UI_CUT_AREA_EXACT_SURFACE = 1,
        UI_CUT_AREA_AVOID_CUTS = 0,
    }
}
