/*
 * Coolant settings 0 to 6; OFF is zero, so an unset value means coolant off.
 */
namespace New5Axis
{
    public enum UICoolantTypes
    {
        UI_COOLANT_THROUGH_HIGH = 6,
        UI_COOLANT_THROUGH_LOW = 5,
        UI_COOLANT_FLOOD_HIGH = 4,
        UI_COOLANT_FLOOD_LOW = 3,
        UI_COOLANT_MIST = 2,
        UI_COOLANT_FLOOD = 1,
        UI_COOLANT_OFF = 0,
    }
}
