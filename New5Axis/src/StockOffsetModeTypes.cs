/*
 * Stock offset shrinks (0, the default) or expands (1).
 */
namespace New5Axis
{
    public enum StockOffsetModeTypes
    {
        SOM_EXPAND = 1,
        SOM_SHRINK = 0,
    }
}
