/*
 * Section machining by stepover (0, the default) or by number of cuts (1).
 */
namespace New5Axis
{
    public enum SectionMachModeTypes
    {
        SMM_USE_NR_OF_CUTS = 1,
        SMM_USE_STEPOVER = 0,
    }
}
