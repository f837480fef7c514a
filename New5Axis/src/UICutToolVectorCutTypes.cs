/*
 * Cut tool vector choices 0 to 4; FOLLOW_ISO_SURF is 4 here but 6 in ToolVectorCutTypes, so map
 * them by name.
 */
namespace New5Axis
{
    public enum UICutToolVectorCutTypes
    {
        UI_CUT_FOLLOW_ISO_SURF = 4,
        UI_CUT_THROUGH_CURVE = 3,
        UI_CUT_THROUGH_POINT = 2,
        UI_CUT_LEAD_SIDE_ANGLE = 1,
        UI_CUT_NORMAL_TO_SURF = 0,
    }
}
