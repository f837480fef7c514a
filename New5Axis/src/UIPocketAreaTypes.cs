/*
 * Matches PocketAreaTypes: full is 0 (the default), by number of cuts is 1.
 */
namespace New5Axis
{
    public enum UIPocketAreaTypes
    {
        UI_MP_BY_NO_CUTS = 1,
        UI_MP_FULL = 0,
    }
}
