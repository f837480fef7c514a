/*
 * Selects 3-, 4- or 5-axis simulation; SIM3AXIS is zero, so it is the default.
 */
namespace New5Axis
{
    public enum MultiAxisType
    {
        SIM5AXIS = 2,
        SIM4AXIS = 1,
        SIM3AXIS = 0,
    }
}
