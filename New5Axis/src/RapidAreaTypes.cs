/*
 * Shape of the rapid area: cylinder (0, the default), plane (1) or sphere (2).
 */
namespace New5Axis
{
    public enum RapidAreaTypes
    {
        SPHERE = 2,
        PLANE = 1,
        CYLINDER = 0,
    }
}
