/*
 * Operation modes from CREATE (0, the default) to POPULATE_DATA (5).
 */
namespace New5Axis
{
    public enum OperationMode
    {
        POPULATE_DATA = 5,
        UPDATE = 4,
        REGEN_WITH_RESEL_GEOM = 3,
        REGEN_WITH_SAVED_GEOM = 2,
        EDIT_PARAMETERS = 1,
        CREATE = 0,
    }
}
