/*
 * Matches StockOffsetModeTypes: shrink is 0 (the default), expand is 1.
 */
namespace New5Axis
{
    public enum UIStockOffsetModeTypes
    {
        UI_SOM_EXPAND = 1,
        UI_SOM_SHRINK = 0,
    }
}
