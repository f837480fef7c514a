/*
 * Matches ToolContactTypes: auto is 0 (the default), through the user point at 4.
 */
namespace New5Axis
{
    public enum UIToolContactTypes
    {
        UI_RUN_AT_USER_GIVE_POINT = 4,
        UI_RUN_FRONT = 3,
        UI_RUN_RADIUS = 2,
        UI_RUN_CENTER = 1,
        UI_RUN_AUTO = 0,
    }
}
