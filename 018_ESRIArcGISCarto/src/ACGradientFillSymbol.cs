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
    /// A new ACGradientFillSymbol() expression builds the ACGradientFillSymbolClass COM object
    /// through the CoClass attribute, giving callers the IACAxl members and nothing more.
    /// </summary>
    [ComImport, Guid("4465EE23-5E21-418B-87DB-64C8DFD46E19"), CoClass(typeof(ACGradientFillSymbolClass))]
    public interface ACGradientFillSymbol : IACAxl
    {
    }
}
