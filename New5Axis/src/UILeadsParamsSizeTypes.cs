/*
 * Lead size as a percentage of tool diameter (0, the default) or as a value (1).
 */
namespace New5Axis
{
    public enum UILeadsParamsSizeTypes
    {
        UI_TOOL_DIAMETER_VAL = 1,
        UI_TOOL_DIAMETER_PCT = 0,
    }
}
