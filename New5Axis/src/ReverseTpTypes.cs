/*
 * Reverses the passes (0, the default) or the complete toolpath (1).
 */
namespace New5Axis
{
    public enum ReverseTpTypes
    {
        TPR_REVERSE_COMPLETE_TOOLPATH = 1,
        ST_REVERSE_PASSES = 0,
    }
}
