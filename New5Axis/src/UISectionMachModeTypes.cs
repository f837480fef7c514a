/*
 * Matches SectionMachModeTypes: stepover is 0 (the default), number of cuts is 1.
 */
namespace New5Axis
{
    public enum UISectionMachModeTypes
    {
        UI_SMM_USE_NR_OF_CUTS = 1,
        UI_SMM_USE_STEPOVER = 0,
    }
}
