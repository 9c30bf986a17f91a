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
    /// `new GPMessagesStackW()` creates GPMessagesStackWClass through CoClass, and it is reached
    /// through IGPMessagesStackW.
    /// </summary>
    [ComImport, Guid("BEA43246-49AA-42F0-8784-45ECC5C25145"), CoClass(typeof(GPMessagesStackWClass))]
    public interface GPMessagesStackW : IGPMessagesStackW
    {
    }
}
