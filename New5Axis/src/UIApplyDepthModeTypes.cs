/*
 * Depth cuts apply to the whole toolpath (0, the default), the first slice only, or the first pass
 * only.
 */
namespace New5Axis
{
    public enum UIApplyDepthModeTypes
    {
        UI_DC_APPLY_FIRST_PASS_ONLY = 2,
        UI_DC_APPLY_FIRST_SLICE_ONLY = 1,
        UI_DC_APPLY_WHOLE_TP = 0,
    }
}
