/*
 * Matches StepTypes: increment is 0 (the default), scallop is 1.
 */
namespace New5Axis
{
    public enum UIStepTypes
    {
        UI_STEP_TYPE_SCALLOP = 1,
        UI_STEP_TYPE_INCREMENT = 0,
    }
}
