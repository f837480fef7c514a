/*
 * Matches ReverseTpTypes: passes is 0 (the default), complete toolpath is 1.
 */
namespace New5Axis
{
    public enum UIReverseTpTypes
    {
        UI_TPR_REVERSE_COMPLETE_TOOLPATH = 1,
        UI_ST_REVERSE_PASSES = 0,
    }
}
