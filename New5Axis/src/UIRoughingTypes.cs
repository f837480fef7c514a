/*
 * A single zero member matching RoughingTypes, so any default value is this member.
 */
namespace New5Axis
{
    public enum UIRoughingTypes
    {
        UI_RT_REVOLVED_FLOOR = 0,
    }
}
