/*
 * Matches TransformSortTypes: complete toolpath is 0 (the default), through partial toolpath at 3.
 */
namespace New5Axis
{
    public enum UITransformSortTypes
    {
        UI_TPR_SORT_BY_PARTIAL_TOOLPATH = 3,
        UI_TPR_SORT_BY_SLICES = 2,
        UI_TPR_SORT_BY_PASSES = 1,
        UI_TPR_SORT_BY_COMPLETE_TOOLPATH = 0,
    }
}
