/*
 * Lead shape none (0, the default), arc (1) or line (2).
 */
namespace New5Axis
{
    public enum UILeadTypes
    {
        UI_LEAD_TYPE_LINE = 2,
        UI_LEAD_TYPE_ARC = 1,
        UI_LEAD_TYPE_NONE = 0,
    }
}
