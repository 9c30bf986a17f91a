// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new PictureLineSymbol() create a PictureLineSymbolClass object, exposed only through
    /// the members inherited from IPictureLineSymbol.
    /// </summary>
    [ComImport, Guid("1C2541CF-2273-4814-8A1F-ACA970508EA0"), CoClass(typeof(PictureLineSymbolClass))]
    public interface PictureLineSymbol : IPictureLineSymbol
    {
    }
}
