/*
 * Tool contact choices from auto (0, the default) through center, radius and front to a user-given
 * point (4).
 */
namespace New5Axis
{
    public enum ToolContactTypes
    {
        RUN_AT_USER_GIVE_POINT = 4,
        RUN_FRONT = 3,
        RUN_RADIUS = 2,
        RUN_CENTER = 1,
        RUN_AUTO = 0,
    }
}
