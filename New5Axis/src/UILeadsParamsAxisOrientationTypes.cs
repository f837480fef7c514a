/*
 * Lead axis orientation fixed (0, the default), tangential or tilted.
 */
namespace New5Axis
{
    public enum UILeadsParamsAxisOrientationTypes
    {
        UI_TILTED = 2,
        UI_TANGENTIAL = 1,
        UI_FIXED = 0,
    }
}
