/*
 * Nine lead shapes: arcs take 0 to 5 and lines take 6 to 8, with the tangential arc as the zero
 * default.
 */
namespace New5Axis
{
    public enum UILeadsParamsTypes
    {
        UI_ORTHOGONAL_LINE = 8,
        UI_REVERSE_TANG_LINE = 7,
        UI_TANGENTIAL_LINE = 6,
        UI_ORTHOGONAL_ARC = 5,
        UI_HORIZONTAL_TANG_ARC = 4,
        UI_REVERSE_VERT_TANG_ARC = 3,
        UI_VERTICAL_TANG_ARC = 2,
        UI_REVERSE_TANG_ARC = 1,
        UI_TANGENTIAL_ARC = 0,
    }
}
