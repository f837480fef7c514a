/*
 * Axis to rotate around, X, Y, Z or U, numbered 0 to 3, with X as the default.
 */
namespace New5Axis
{
    public enum RotaryAxisAroundTypes
    {
        RAA_AxisU = 3,
        RAA_AxisZ = 2,
        RAA_AxisY = 1,
        RAA_AxisX = 0,
    }
}
