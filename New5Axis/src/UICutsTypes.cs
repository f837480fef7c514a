/*
 * The stock definition is ignored (0, the default), trims cuts (1) or morphs cuts (2).
 */
namespace New5Axis
{
    public enum UICutsTypes
    {
        UI_DC_MORPH_BY_STOCK_DEF = 2,
        UI_DC_TRIM_BY_STOCK_DEF = 1,
        UI_DC_IGNORE_STOCK_DEF = 0,
    }
}
