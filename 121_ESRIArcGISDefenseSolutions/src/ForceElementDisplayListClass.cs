/*
 * Wraps a creatable COM display list whose members are all extern InternalCall stubs. C# here only
 * fixes signatures and marshalling, while the work runs in the COM object. One instance serves
 * many interfaces, so Find, Refresh and Remove come in overloads keyed by an ICachedGraphic, a
 * feature VARIANT or an IForceElement. Because the class implements IDisplayList, an instance can
 * be passed to the renderer's RenderFeature and RenderCursor. The list can be saved or loaded
 * through either a variant stream or a COM IStream.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#region ArcGIS generated code
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
#endregion

namespace ESRI.ArcGIS.DefenseSolutions
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1E0A9782-5C41-4A08-B843-5CC6A7E26523")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ForceElementDisplayListClass : ForceElementDisplayList, IForceElementDisplayList, IDeclutter, IDisplayList, IFeatureGraphicSet, IForceElementGraphicSet, ILeaderedGraphics, ILeaderingProperties, IStackingProperties, IPersistVariant, IPersistStream, IClassID
    {
        /// <summary>
        /// Takes an extent and a status bar but returns nothing, so its effect is visible only in
        /// the list's own state or on the display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Declutter([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In] [MarshalAs(UnmanagedType.Interface)] IStatusBar StatusBar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);

        /// <summary>
        /// The ITrackCancel argument is passed straight to the COM object along with the display
        /// and envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();

        /// <summary>
        /// Returns a set rather than a single graphic, so a point and tolerance can yield more than
        /// one match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISet Locate([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double Tolerance);

        /// <summary>
        /// Being ref with In and Out, the caller's envelope goes in and the reference is copied
        /// back, so the caller's variable may point to a different envelope object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);

        /// <summary>
        /// UnmanagedType.Struct sends the object as a VARIANT. Overload resolution uses the static
        /// type: an argument typed IForceElement picks the IForceElement overload below, while an
        /// IFeature, or an IForceElement held in an object variable, lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureGraphic Find([In] [MarshalAs(UnmanagedType.Struct)] object Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Struct)] object Feature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Feature);

        /// <summary>
        /// Same lookup keyed by force element, but the result is typed IFEGraphic instead of
        /// IFeatureGraphic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFEGraphic Find([In] [MarshalAs(UnmanagedType.Interface)] IForceElement ForceElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IForceElement ForceElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] IForceElement ForceElement);

        /// <summary>
        /// Leader and Unleader take the graphic as an ILeaderable interface pointer rather than an
        /// ICachedGraphic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Leader([In] [MarshalAs(UnmanagedType.Interface)] ILeaderable Graphic);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unleader([In] [MarshalAs(UnmanagedType.Interface)] ILeaderable Graphic);

        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// As with the renderer, fClearDirty is a COM BOOL carried as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns the Guid directly, unlike GetClassID, which fills an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
