/*
 * Matches ToolCuttingTypes: auto is 0 (the default), then center, radius, and front at 3.
 */
namespace New5Axis
{
    public enum UIToolCuttingTypes
    {
        UI_TOOL_CUTTING_TYPE_FRONT = 3,
        UI_TOOL_CUTTING_TYPE_RADIUS = 2,
        UI_TOOL_CUTTING_TYPE_CENTER = 1,
        UI_TOOL_CUTTING_TYPE_AUTO = 0,
    }
}
