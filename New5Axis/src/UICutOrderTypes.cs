/*
 * Cut order standard (0, the default), inside out (1) or outside in (2).
 */
namespace New5Axis
{
    public enum UICutOrderTypes
    {
        UI_CUT_ORDER_OUTSIDE_IN = 2,
        UI_CUT_ORDER_INSIDE_OUT = 1,
        UI_CUT_ORDER_STANDARD = 0,
    }
}
