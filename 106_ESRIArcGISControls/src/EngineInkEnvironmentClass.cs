/*
 * Binds a COM ink environment whose members all forward to the COM object. Besides its own Start,
 * Stop and Clear, the class implements the graphics container and active view event interfaces. An
 * instance can therefore be used wherever those interfaces are expected, and each callback lands
 * in the COM code. It also raises IEngineInkEnvironmentEvents, named through ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	[ComImport, Guid("AF4EB52A-42D6-487B-BCCE-80A22410E059"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.Controls.IEngineInkEnvironmentEvents\0\0")]
	public class EngineInkEnvironmentClass : EngineInkEnvironment, IEngineInkEnvironment, IEngineInkEnvironmentEvents_Event, ESRI.ArcGIS.Carto.IGraphicsContainerEvents, ESRI.ArcGIS.Carto.IActiveViewEvents
	{
		#region IEngineInkEnvironment Members

		/// <summary>
		/// The false defaults are C# optional parameters compiled into the caller, so omitting the
		/// argument sends false. The COM side cannot tell whether the argument was omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In] bool bGesturesOnly = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop([In] bool bKeepInk = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		#endregion

        /// <summary>
        /// These are graphics container callbacks. Their element parameters lack [In], but by-value
        /// parameters are passed in by default, so they marshal like the [In] ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ElementAdded([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ElementsAdded([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElementCollection Elements);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ElementDeleted([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AllElementsDeleted();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ElementUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();

        /// <summary>
        /// These are active view callbacks. Item and Data cross as VARIANTs, so any boxed value or
        /// COM object may arrive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);

        /// <summary>
        /// Index is a 16-bit short, and phase uses esriSystem's esriDrawPhase, unlike AfterDraw,
        /// which uses Carto's esriViewDrawPhase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
	}
}
