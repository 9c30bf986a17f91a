namespace ESRI.ArcGIS.ADF.Web.DataSources
{
    /// <summary>
    /// Marks a data source whose server calls must run under the identity of the resource (the drawing and query
    /// threads impersonate that identity before calling it).
    /// </summary>
    public interface IRequiresImpersonation
    {
    }
}
