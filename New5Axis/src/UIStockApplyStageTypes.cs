/*
 * Matches StockApplyStageTypes: before rotation is 0 (the default), after rotation is 1.
 */
namespace New5Axis
{
    public enum UIStockApplyStageTypes
    {
        UI_TPR_APPLY_STOCK_AFTER_ROTATION = 1,
        UI_TPR_APPLY_STOCK_BEFORE_ROTATION = 0,
    }
}
