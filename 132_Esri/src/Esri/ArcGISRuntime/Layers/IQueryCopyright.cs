using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Layers
{
    public interface IQueryCopyright : ICopyright
    {
        /// <summary>
        /// When providersSeparator is omitted, provider names are joined with ", ".
        /// </summary>
        string QueryCopyright(Envelope extent, double scale, string providersSeparator = ", ");

        bool CopyrightChangesWithScale { get; }

        bool CopyrightChangesWithExtent { get; }
    }
}
