/*
 * Lists three active-locator kinds: ArcGIS Online, a custom service, or a local locator.
 */
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    [InternalUseOnly, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum ActiveLocatorType
    {
        ArcGISOnline,
        CustomService,
        Local,
    }
}
