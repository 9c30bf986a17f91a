// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Writing new AnchorPoint() creates an AnchorPointClass through the CoClass attribute; the
    /// result is reached only through IAnchorPoint members.
    /// </summary>
    [ComImport, Guid("76158C0C-C3EE-47ED-9F74-A1E7750E8883"), CoClass(typeof(AnchorPointClass))]
    public interface AnchorPoint : IAnchorPoint
    {
    }
}
