/*
 * Holds only TiltStrategy's first three values, 0 to 2, with the same numbers.
 */
namespace New5Axis
{
    public enum UITiltStrategy
    {
        UI_AVOID_BY_LEADLAG_AND_SIDETILT = 2,
        UI_AVOID_BY_SIDETILT = 1,
        UI_AVOID_BY_LEADLAG = 0,
    }
}
