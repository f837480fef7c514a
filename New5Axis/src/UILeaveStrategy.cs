/*
 * Toolpath trim choices around collisions, 0 to 5; zero, the default, leaves the toolpath
 * untrimmed.
 */
namespace New5Axis
{
    public enum UILeaveStrategy
    {
        UI_LOP_TRIM_TP_AFTER_LAST_COL = 5,
        UI_LOP_TRIM_TP_BEFORE_FIRST_COL = 4,
        UI_LOP_TRIM_TP_BETW_FIRST_AND_LAST_COL = 3,
        UI_LOP_TRIM_TP_BEFORE_LAST_COL = 2,
        UI_LOP_TRIM_TP_AFTER_FIRST_COL = 1,
        UI_LOP_DONT_TRIM_TP = 0,
    }
}
