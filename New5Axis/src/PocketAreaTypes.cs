/*
 * The pocket area is full (0, the default) or limited by number of cuts (1).
 */
namespace New5Axis
{
    public enum PocketAreaTypes
    {
        MP_BY_NO_CUTS = 1,
        MP_FULL = 0,
    }
}
