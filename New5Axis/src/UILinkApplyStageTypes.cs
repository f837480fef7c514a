/*
 * Matches LinkApplyStageTypes value for value: before rotate is 0, after rotate is 1.
 */
namespace New5Axis
{
    public enum UILinkApplyStageTypes
    {
        UI_TPR_LINK_AFTER_ROTATE = 1,
        UI_TPR_LINK_BEFORE_ROTATE = 0,
    }
}
