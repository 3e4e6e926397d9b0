// Stand-in for EnhancedUI.EnhancedScroller.IEnhancedScrollerDelegate (EnhancedScroller plug-in): the data source of a scroller.
namespace EnhancedUI.EnhancedScroller
{
    /// <summary>The data source of an EnhancedScroller: how many cells, their sizes, and the cell view of each.</summary>
    public interface IEnhancedScrollerDelegate
    {
        int GetNumberOfCells(EnhancedScroller scroller);

        float GetCellViewSize(EnhancedScroller scroller, int dataIndex);

        EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex);
    }
}
