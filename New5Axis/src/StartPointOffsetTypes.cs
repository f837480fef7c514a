/*
 * Start point offset: shift by value (0, the default), rotate by degrees (1), or minimize normal
 * change (2).
 */
namespace New5Axis
{
    public enum StartPointOffsetTypes
    {
        SP_MINIMIZE_SURF_NORM_CHANGE = 2,
        SP_ROTATE_BY_DEG = 1,
        SP_SHIFT_BY_VAL = 0,
    }
}
