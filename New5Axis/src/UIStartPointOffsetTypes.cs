/*
 * Matches StartPointOffsetTypes: shift is 0 (the default), rotate is 1, minimize normal change is
 * 2.
 */
namespace New5Axis
{
    public enum UIStartPointOffsetTypes
    {
        UI_SP_MINIMIZE_SURF_NORM_CHANGE = 2,
        UI_SP_ROTATE_BY_DEG = 1,
        UI_SP_SHIFT_BY_VAL = 0,
    }
}
