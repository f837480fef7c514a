/*
 * Tool vector modes 0 to 6. The UI enums number them differently: FOLLOW_ISO_SURF is 6 here but 4
 * in UICutToolVectorCutTypes.
 */
namespace New5Axis
{
    public enum ToolVectorCutTypes
    {
        FOLLOW_ISO_SURF = 6,
        ORTHO_TO_CUT_DIR = 5,
        ORTHO_TO_LOWER_CURVE = 4,
        THROUGH_CURVE = 3,
        THROUGH_POINT = 2,
        LEAD_SIDE_ANGLE = 1,
        NORMAL_TO_SURF = 0,
    }
}
