/*
 * Tool cutting type: auto (0, the default), center, radius or front (3).
 */
namespace New5Axis
{
    public enum ToolCuttingTypes
    {
        TOOL_CUTTING_TYPE_FRONT = 3,
        TOOL_CUTTING_TYPE_RADIUS = 2,
        TOOL_CUTTING_TYPE_CENTER = 1,
        TOOL_CUTTING_TYPE_AUTO = 0,
    }
}
