/*
 * Usage stage: before tilting (0, the default) or after collision control (1).
 */
namespace New5Axis
{
    public enum UsageStageTypes
    {
        USE_AFTER_COLL_CONTROL = 1,
        USE_BEFORE_TILTING = 0,
    }
}
