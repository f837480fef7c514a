/*
 * Cutting methods: one way along the rotary axis or reversed, zig zag, or zig zag with climb only.
 */
namespace New5Axis
{
    public enum UICuttingMethodTypes
    {
        UI_CM_ZIG_ZAG_CLIMB_ONLY = 3,
        UI_CM_ZIG_ZAG = 2,
        UI_CM_ONE_WAY_ALONG_REV_ROT_AXIS = 1,
        UI_CM_ONE_WAY_ALONG_ROT_AXIS = 0,
    }
}
