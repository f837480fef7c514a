/*
 * Operation kinds; CUT4X is zero and so the default, while CUT3X is 4.
 */
namespace New5Axis
{
    public enum OperationType
    {
        CUT3X = 4,
        SWARF5X = 3,
        CUT5X = 2,
        SWARF4X = 1,
        CUT4X = 0,
    }
}
