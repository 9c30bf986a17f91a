namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools
{
    /// <summary>
    /// Server action of a toolbar drop-down box that works on a map: the toolbar calls ServerAction with the item's info.
    /// </summary>
    public interface IMapServerDropDownBoxAction : IServerAction
    {
    }
}
