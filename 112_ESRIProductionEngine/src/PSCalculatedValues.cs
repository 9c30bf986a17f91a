// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Every member is inherited from IPSCalculatedValues; new PSCalculatedValues() creates the
    /// PSCalculatedValuesClass coclass behind this interface.
    /// </summary>
    [ComImport, Guid("DD40B437-68EA-4FAE-83FD-79B6C95399F0"), CoClass(typeof(PSCalculatedValuesClass))]
    public interface PSCalculatedValues : IPSCalculatedValues
    {
    }
}
