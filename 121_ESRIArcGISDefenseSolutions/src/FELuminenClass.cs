/*
 * Wraps a creatable COM object that manages layers named by string identifiers: it adds layers,
 * shows or hides them, clears them, stores and looks up their settings, and reports a globe scale
 * ratio. Calls are forwarded to the COM object, and the DispId on each member sets its dispatch
 * number for late-bound callers.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using ESRI.ArcGIS.Carto;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DCA12A1E-4157-40EF-8498-905ACED699DA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FELuminenClass : FELuminen, IFELuminen
    {
        /// <summary>
        /// pLayer is marshalled as a plain IUnknown, so any COM object can be passed and the COM
        /// side decides whether it accepts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void AddForceElementLayer([In, MarshalAs(UnmanagedType.IUnknown)] object pLayer);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToggleLayerVisibility([In, MarshalAs(UnmanagedType.BStr)] string LayerUID, [In] bool Visible);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearAllLayers();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerUID);
        /// <summary>
        /// Same visibility change as ToggleLayerVisibility, but the layer is given as an ILayer
        /// instead of its string identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void ToggleLayerVisibilityByLayer([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool Visible);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void UpdateLayerSettings([In, MarshalAs(UnmanagedType.IUnknown)] object pSettings);
        /// <summary>
        /// Settings come back as an untyped object, so callers cast the result to the settings
        /// interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object LookupLayerSettings([In, MarshalAs(UnmanagedType.BStr)] string LayerUID);
        /// <summary>
        /// The presence result is returned through the out bool, not as a return value.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLayerPresent([In, MarshalAs(UnmanagedType.BStr)] string LayerUID, out bool IsPresent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern double GetGlobeScaleRatio();
    }
}
