// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Construct with new MyPlaceCollection(); the CoClass attribute redirects that call to
    /// MyPlaceCollectionClass. Every member comes from IPlaceCollection, since nothing is added
    /// here.
    /// </summary>
    [ComImport, Guid("95B33902-7241-414C-B480-51226B723F16"), CoClass(typeof(MyPlaceCollectionClass))]
    public interface MyPlaceCollection : IPlaceCollection
    {
    }
}
