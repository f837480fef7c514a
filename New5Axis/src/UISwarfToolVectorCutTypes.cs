/*
 * Swarf tool vector choices with their own numbering: ORTHO_TO_LOWER_CURVE is 0 here but 4 in
 * ToolVectorCutTypes.
 */
namespace New5Axis
{
    public enum UISwarfToolVectorCutTypes
    {
        UI_SWARF_LEAD_SIDE_ANGLE = 3,
        UI_SWARF_FOLLOW_ISO_SURF = 2,
        UI_SWARF_ORTHO_TO_CUT_DIR = 1,
        UI_SWARF_ORTHO_TO_LOWER_CURVE = 0,
    }
}
