/*
 * Sign for the tilt strategy: negative (0, the default), positive (1) or don't care (2).
 */
namespace New5Axis
{
    public enum TiltStrategySign
    {
        SIGN_DONTCARE = 2,
        SIGN_POSITIVE = 1,
        SIGN_NEGATIVE = 0,
    }
}
