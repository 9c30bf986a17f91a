// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// The group layer of the service editor that an on-the-fly definition image service is built from:
    /// the service it shows and the layer of its raster footprints.
    /// </summary>
    [ComVisible(true), Guid("D050B114-D98B-41AD-8A14-9B15EC34B460")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IServiceGroupLayer
    {
        IImageService ImageService { get; }

        ILayer FootprintLayer { get; }
    }
}
