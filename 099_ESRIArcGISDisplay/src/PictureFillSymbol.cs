// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new PictureFillSymbol() create a PictureFillSymbolClass object, exposed only through
    /// the members inherited from IPictureFillSymbol.
    /// </summary>
    [ComImport, Guid("33A67BD0-B33F-45A2-A394-430E57A13524"), CoClass(typeof(PictureFillSymbolClass))]
    public interface PictureFillSymbol : IPictureFillSymbol
    {
    }
}
