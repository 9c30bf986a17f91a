// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Native vtable order follows the declaration order below.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DEB0F592-9E74-48F9-ABE9-69751E3EE3B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingLabelEngine2
    {
        /// <summary>
        /// Labels are keyed by a string ID (BSTR) together with an ILayer. FindLabel and
        /// RemoveLabel take the same pair.
        /// </summary>
        void AddLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer, [MarshalAs(UnmanagedType.Interface), In] ITrackingLabel piLabel);
        /// <summary>
        /// Returns, as an interface pointer, the label found by that ID and layer pair.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ITrackingLabel FindLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
        void Draw([MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay);
        void RemoveLabel([MarshalAs(UnmanagedType.BStr), In] string bstrID, [MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
        void RemoveAllLabels();
        void Attach([MarshalAs(UnmanagedType.Interface), In] IMap piMap);
        /// <summary>
        /// Takes a layer and a geometry, both passed as inputs.
        /// </summary>
        void HideLabels([MarshalAs(UnmanagedType.Interface), In] ILayer piLayer, [MarshalAs(UnmanagedType.Interface), In] IGeometry piGeometry);
        /// <summary>
        /// Needs only the layer, whereas RemoveLabel also needs the ID and RemoveAllLabels takes no
        /// arguments.
        /// </summary>
        void RemoveLayerLabels([MarshalAs(UnmanagedType.Interface), In] ILayer piLayer);
    }
}
