/*
 * Matches SpindleTypes: main is 0 (the default), sub is 1.
 */
namespace New5Axis
{
    public enum UISpindleTypes
    {
        UI_SPINDLET_SUB = 1,
        UI_SPINDLET_MAIN = 0,
    }
}
