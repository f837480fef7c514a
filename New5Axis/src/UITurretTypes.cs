/*
 * Matches TurretTypes: rear is 0 (the default), through rail at 4.
 */
namespace New5Axis
{
    public enum UITurretTypes
    {
        UI_TURRETT_RAIL = 4,
        UI_TURRETT_MAIN = 3,
        UI_TURRETT_SADDLE = 2,
        UI_TURRETT_FRONT = 1,
        UI_TURRETT_REAR = 0,
    }
}
