/*
 * Turret kinds from rear (0, the default) to rail (4).
 */
namespace New5Axis
{
    public enum TurretTypes
    {
        TURRETT_RAIL = 4,
        TURRETT_MAIN = 3,
        TURRETT_SADDLE = 2,
        TURRETT_FRONT = 1,
        TURRETT_REAR = 0,
    }
}
