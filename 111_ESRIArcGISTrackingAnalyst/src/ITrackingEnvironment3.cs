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
    /// IUnknown interface whose properties and methods occupy vtable slots in the order listed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C0235B7A-6891-4332-88D9-938DCC4AF8AE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingEnvironment3
    {
        ILabelEngineManager2 LabelEngineManager { get; }
        ITAUpdateControl DisplayManager { get; }
        ITemporalReference DefaultTemporalReference { get; }
        ITemporalLegendGroup DefaultTemporalLegendGroup { get; }
        void Close();
        /// <summary>
        /// The initialisation data is marshalled as a VARIANT and passed by reference.
        /// </summary>
        void Initialize([In, MarshalAs(UnmanagedType.Struct)] ref object pInitializationData);
        bool Licensed { get; }
        bool Attached { get; }
        bool EnableTemporalDisplayManagement { get; set; }
        bool IsRunningInMapControl { get; }
        bool IsRunningInApplication { get; }
        bool IsRunningInCatalog { get; }
        bool IsRunningInArcMap { get; }
        /// <summary>
        /// Write-only, with a setter and no getter, so the current setting cannot be read through
        /// this interface.
        /// </summary>
        bool HideTrackingConnectionsFolder { set; }
    }
}
