/*
 * Stock is applied before rotation (0, the default) or after rotation (1).
 */
namespace New5Axis
{
    public enum StockApplyStageTypes
    {
        TPR_APPLY_STOCK_AFTER_ROTATION = 1,
        TPR_APPLY_STOCK_BEFORE_ROTATION = 0,
    }
}
