// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with no members, so a cast to it only asks the COM object for this
    /// GUID.
    /// </summary>
    [ComImport, Guid("C0B6F81C-5E96-409F-94C2-9ADAB0E83C64"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewTextBezierCurveFeedback
    {
    }
}
