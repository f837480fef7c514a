/*
 * Rotary axis X, Y or Z, numbered 0, 1 and 2; X is the default.
 */
namespace New5Axis
{
    public enum RotaryAxis
    {
        ROT_Z_AXIS = 2,
        ROT_Y_AXIS = 1,
        ROT_X_AXIS = 0,
    }
}
