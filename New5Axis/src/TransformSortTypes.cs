/*
 * Sort order: complete toolpath (0, the default), passes, slices or partial toolpath (3).
 */
namespace New5Axis
{
    public enum TransformSortTypes
    {
        TPR_SORT_BY_PARTIAL_TOOLPATH = 3,
        TPR_SORT_BY_SLICES = 2,
        TPR_SORT_BY_PASSES = 1,
        TPR_SORT_BY_COMPLETE_TOOLPATH = 0,
    }
}
