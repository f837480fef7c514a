/*
 * Seven cutting modes, 0 to 6, with parallel as the zero default. The surface modes take 1 and 2,
 * and the curve modes take 3 to 6.
 */
namespace New5Axis
{
    public enum UICuttingModeTypes
    {
        UI_CUT_MODE_PROJECT_CURVES = 6,
        UI_CUT_MODE_ALONG_CURVE = 5,
        UI_CUT_MODE_BETWEEN_CURVES = 4,
        UI_CUT_MODE_PARALLEL_CURVE = 3,
        UI_CUT_MODE_BETWEEN_SURFACES = 2,
        UI_CUT_MODE_PARALLEL_SURFACE = 1,
        UI_CUT_MODE_PARALLEL = 0,
    }
}
