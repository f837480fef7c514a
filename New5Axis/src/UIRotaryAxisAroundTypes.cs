/*
 * Matches RotaryAxisAroundTypes: axes X, Y, Z and U, numbered 0 to 3.
 */
namespace New5Axis
{
    public enum UIRotaryAxisAroundTypes
    {
        UI_RAA_AxisU = 3,
        UI_RAA_AxisZ = 2,
        UI_RAA_AxisY = 1,
        UI_RAA_AxisX = 0,
    }
}
