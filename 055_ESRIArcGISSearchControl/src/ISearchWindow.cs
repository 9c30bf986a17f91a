// Written from its callers: the members SearchWindowControl implements under "ISearchWindow Members".
namespace ESRI.ArcGISExplorer.SearchControl
{
    /// <summary>
    /// What the host's commands call on the Search window.
    /// </summary>
    public interface ISearchWindow
    {
        void PerformActionByName(string searchText, string field);
        void FlashItemGeometry(int itemIndex);
        void ShowContextMenu(int itemIndex);
    }
}
