/*
 * Matches TrimCutsMethodTypes: length percentage is 0 (the default), curvature is 1.
 */
namespace New5Axis
{
    public enum UITrimCutsMethodTypes
    {
        UI_TC_WHEN_CURVATURE_EXCEEDS_TOOL_DIA = 1,
        UI_TC_BY_CUT_LEN_PERCENTAGE = 0,
    }
}
