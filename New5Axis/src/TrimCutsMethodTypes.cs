/*
 * Trims cuts by length percentage (0, the default) or when curvature exceeds the tool diameter
 * (1).
 */
namespace New5Axis
{
    public enum TrimCutsMethodTypes
    {
        TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA = 1,
        TC_BY_CUT_LEN_PERCENTAGE = 0,
    }
}
