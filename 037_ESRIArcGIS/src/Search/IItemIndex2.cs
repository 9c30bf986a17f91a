// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Search
{
    /// <summary>
    /// A COM interface that exposes a read-only list of item paths lacking thumbnails and updates a
    /// thumbnail by catalog path. Its slots follow declaration order.
    /// </summary>
    [ComImport]
    [Guid("8FEA83C2-413D-477E-BFDE-FE59ED8D783F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IItemIndex2
    {
        IStringArray ItemsMissingThumbnails { get; }
        void UpdateThumbnail(string catalogPath, IThumbnailInfo thumbInfo);
    }
}
