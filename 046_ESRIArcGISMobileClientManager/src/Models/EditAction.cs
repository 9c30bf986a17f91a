namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// edit status currently only defined for Command of Undo/Redo
    /// Started, Committed, Cancelled
    /// </summary>
    public enum EditAction
    {
        /// <summary>
        /// Stages of an undo/redo command edit.
        /// </summary>
        Started,
        Comited,
        Canceled,
    }
}
