// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A layer that shows an image service; its data source is the service object it was initialized with.
    /// </summary>
    [ComImport, Guid("2198BFCA-39A1-4A12-982F-320BA3BD2C3B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImageServerLayer : ILayer
    {
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string URL);

        object DataSource { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }
}
