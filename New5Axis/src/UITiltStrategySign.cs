/*
 * Matches TiltStrategySign: negative is 0 (the default), positive is 1, don't care is 2.
 */
namespace New5Axis
{
    public enum UITiltStrategySign
    {
        UI_SIGN_DONTCARE = 2,
        UI_SIGN_POSITIVE = 1,
        UI_SIGN_NEGATIVE = 0,
    }
}
