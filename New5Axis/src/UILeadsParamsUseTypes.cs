/*
 * Lead use: in (0, the default), out, in and out, or none (3); none is not zero.
 */
namespace New5Axis
{
    public enum UILeadsParamsUseTypes
    {
        UI_USE_LEAD_NONE = 3,
        UI_USE_LEAD_INOUT = 2,
        UI_USE_LEAD_OUT = 1,
        UI_USE_LEAD_IN = 0,
    }
}
