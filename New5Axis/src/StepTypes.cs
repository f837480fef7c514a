/*
 * Step defined by increment (0, the default) or by scallop (1).
 */
namespace New5Axis
{
    public enum StepTypes
    {
        STEP_TYPE_SCALLOP = 1,
        STEP_TYPE_INCREMENT = 0,
    }
}
