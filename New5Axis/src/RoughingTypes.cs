/*
 * The only member is zero, so a default value is always RT_REVOLVED_FLOOR.
 */
namespace New5Axis
{
    public enum RoughingTypes
    {
        RT_REVOLVED_FLOOR = 0,
    }
}
