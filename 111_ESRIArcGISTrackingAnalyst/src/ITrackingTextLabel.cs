// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Properties and methods bind to vtable slots in the order declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("683D39EC-8964-403C-82E8-7DCCE1A942B5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingTextLabel
    {
        /// <summary>
        /// Read-only, as is Envelope; the other properties also have setters.
        /// </summary>
        bool Dirty { get; }
        string ID { get; set; }
        IEnvelope Envelope { get; }
        IGeometry Location { get; set; }
        void Draw([MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay);
        bool Visible { get; set; }
        /// <summary>
        /// The offset is held in a 16-bit short, so values outside -32768 to 32767 cannot be
        /// assigned.
        /// </summary>
        short PixelOffset { get; set; }
        double OffsetAngle { get; set; }
    }
}
