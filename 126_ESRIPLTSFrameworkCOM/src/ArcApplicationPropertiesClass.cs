// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Binds IArcApplicationProperties to a creatable COM class. No property has a managed body:
    /// each accessor is extern with InternalCall, so the runtime routes every get and set to the
    /// COM object behind the class Guid. Because the properties are explicit interface
    /// implementations and ClassInterface is None, callers reach them only through an
    /// IArcApplicationProperties reference, never through the class type.
    /// </summary>
    [ComImport, Guid("8A5A2FBC-1E81-44E2-9ECC-5B5072C91A5F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ArcApplicationPropertiesClass : ArcApplicationProperties, IArcApplicationProperties
    {
        /// <summary>
        /// Read-write, so callers can replace the extension manager held by the COM object as well
        /// as read it.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IExtensionManager ESRI.PLTS.Framework.COM.IArcApplicationProperties.ExtensionManager { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-write like the extension manager; the page layout can be read or assigned.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IPageLayout ESRI.PLTS.Framework.COM.IArcApplicationProperties.PageLayout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Get-only: the focus map can be read here, but this interface offers no way to assign it.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMap ESRI.PLTS.Framework.COM.IArcApplicationProperties.FocusMap { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Also get-only; it returns an IEnvelope and has no setter on this interface.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.PLTS.Framework.COM.IArcApplicationProperties.FocusMapVisibleBounds { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This and the next three string properties are read-write names that callers may both
        /// read and assign.
        /// </summary>
        extern string ESRI.PLTS.Framework.COM.IArcApplicationProperties.CurrentMapProductName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ESRI.PLTS.Framework.COM.IArcApplicationProperties.CurrentMapSheetName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ESRI.PLTS.Framework.COM.IArcApplicationProperties.CurrentMapSeriesName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ESRI.PLTS.Framework.COM.IArcApplicationProperties.CurrentMapDocumentName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
