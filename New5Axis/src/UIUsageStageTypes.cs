/*
 * Matches UsageStageTypes: before tilting is 0 (the default), after collision control is 1.
 */
namespace New5Axis
{
    public enum UIUsageStageTypes
    {
        UI_USE_AFTER_COLL_CONTROL = 1,
        UI_USE_BEFORE_TILTING = 0,
    }
}
