/*
 * Matches TransformOrientationTypes: axes X, Y, Z and U, numbered 0 to 3.
 */
namespace New5Axis
{
    public enum UITransformOrientationTypes
    {
        UI_OR_AxisU = 3,
        UI_OR_AxisZ = 2,
        UI_OR_AxisY = 1,
        UI_OR_AxisX = 0,
    }
}
