// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface with a display property plus Start, MoveTo and Stop, where Stop
    /// returns an envelope. Its members carry no marshaling attributes, so the defaults apply.
    /// </summary>
    [ComImport, Guid("37F0A109-F694-4A95-9AF4-D74C9CFBBCA7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INewEnvelopeFeedback
    {
        ESRI.ArcGIS.Display.IScreenDisplay Display { get; set; }
        void Start(ESRI.ArcGIS.Geometry.IPoint Point);
        void MoveTo(ESRI.ArcGIS.Geometry.IPoint Point);
        ESRI.ArcGIS.Geometry.IEnvelope Stop();
    }
}
