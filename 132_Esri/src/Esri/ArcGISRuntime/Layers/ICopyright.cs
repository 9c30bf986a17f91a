namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Read-only text; IQueryCopyright extends this interface with extent and scale queries.
    /// </summary>
    public interface ICopyright
    {
        string CopyrightText { get; }
    }
}
