/*
 * Lead plane tangent to the cut (0, the default), normal to the tool, or vertical.
 */
namespace New5Axis
{
    public enum UILeadPlaneTypes
    {
        UI_LEAD_PLANE_TYPE_VERTICAL = 2,
        UI_LEAD_PLANE_TYPE_NORMAL_TO_TOOL = 1,
        UI_LEAD_PLANE_TYPE_TANGENT_TO_CUT = 0,
    }
}
