/*
 * Matches StartPointSelectionTypes: position is 0 (the default), surface normal is 1.
 */
namespace New5Axis
{
    public enum UIStartPointSelectionTypes
    {
        UI_SP_USE_SURFACE_NORMAL = 1,
        UI_SP_USE_POSITION = 0,
    }
}
