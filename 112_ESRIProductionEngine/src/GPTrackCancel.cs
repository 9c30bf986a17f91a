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
    /// new GPTrackCancel() creates a GPTrackCancelClass COM object that can be passed wherever an
    /// ITrackCancel is expected.
    /// </summary>
    [ComImport, Guid("C0D32B81-785A-4421-B537-3E933C149D4B"), CoClass(typeof(GPTrackCancelClass))]
    public interface GPTrackCancel : ITrackCancel
    {
    }
}
