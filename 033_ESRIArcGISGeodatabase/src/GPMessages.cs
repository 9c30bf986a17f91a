// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares GPMessages as a memberless COM interface over IGPMessage. Through CoClass, `new
    /// GPMessages()` creates a GPMessagesClass.
    /// </summary>
    [ComImport, Guid("220F5A13-9310-4A0C-8E05-FAB96C679F3E"), CoClass(typeof(GPMessagesClass))]
    public interface GPMessages : IGPMessage
    {
    }
}
