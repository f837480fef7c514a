/*
 * Orientation axis X, Y, Z or U, numbered 0 to 3, with X as the default.
 */
namespace New5Axis
{
    public enum TransformOrientationTypes
    {
        OR_AxisU = 3,
        OR_AxisZ = 2,
        OR_AxisY = 1,
        OR_AxisX = 0,
    }
}
