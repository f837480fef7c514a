/*
 * Chooses whether links are applied before rotation (0, the default) or after it (1).
 */
namespace New5Axis
{
    public enum LinkApplyStageTypes
    {
        TPR_LINK_AFTER_ROTATE = 1,
        TPR_LINK_BEFORE_ROTATE = 0,
    }
}
