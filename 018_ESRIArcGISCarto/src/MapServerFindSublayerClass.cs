/*
 * Declares a COM class for a map-server sublayer that can be drawn, searched, shown or hidden, and
 * saved to a stream, with every member forwarded by the runtime to the native object. Many members
 * exist in two forms. Explicit interface versions, such as ILayer.Name, IGeoDataset.Extent and the
 * IMapServerSublayer2 label settings, are reached only through a reference of that interface type.
 * Public ones, such as get_Extent, Visible and Find, are reached on the class itself. Unlike the
 * other classes here, it carries no TypeLibType FCanCreate flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using display = ESRI.ArcGIS.Display;
using esriSystem = ESRI.ArcGIS.esriSystem;
using Geodatabase = ESRI.ArcGIS.Geodatabase;
using Geometry = ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    [Guid("F252D55C-D9F0-4DD7-A760-7470C66BD484")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class MapServerFindSublayerClass : IMapServerSublayer, IMapServerSublayer2, IMapServerGroupLayer, ILayer,
        ILegendInfo, Geodatabase.IGeoDataset, esriSystem.IPersistStream, ILayerGeneralProperties, IFind,
        ILayerDrawingProperties, MapServerFindSublayer
    {
        /// <summary>
        /// Valid is read-only and explicit, so it is reachable only through an ILayer reference.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Both accessors of Name marshal the value as a BStr: the getter returns one and the
		/// setter passes one in.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

        /// <summary>
        /// One flag and one ILongArray of layer ids travel together in a single call, so a single
        /// call passes the same flag for every id in the array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowLayers([In] bool Show, [MarshalAs(UnmanagedType.Interface), In] esriSystem.ILongArray LayerIDs);

        /// <summary>
        /// The draw phase is an enum passed by value, while the display and the cancel tracker
        /// cross as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriSystem.esriDrawPhase DrawPhase, [MarshalAs(UnmanagedType.Interface), In] display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// get_SpatialReference and get_Extent are public SpecialName getters that callers reach on
        /// the class, while IGeoDataset callers go through the explicit properties further down.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern Geometry.ISpatialReference get_SpatialReference();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern Geometry.IEnvelope get_Extent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Search is a BStr, and Contains is a bool flag. Fields is marshalled as
        /// UnmanagedType.Struct, which is a VARIANT, so the caller passes it as an object. The
        /// matches come back as an IArray interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriSystem.IArray Find([MarshalAs(UnmanagedType.BStr), In] string Search, [In] bool Contains, [MarshalAs(UnmanagedType.Struct), In] object Fields, [MarshalAs(UnmanagedType.Interface), In] esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// All four IMapServerSublayer2 properties are explicit. HasLabels and LayerDescription are
        /// read-only, while ShowLabels and ScaleSymbols can be read and set.
        /// </summary>
        extern bool IMapServerSublayer2.HasLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern bool IMapServerSublayer2.ShowLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern bool IMapServerSublayer2.ScaleSymbols { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern ILayerDescription IMapServerSublayer2.LayerDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // IGeoDataset members, as the interface declares them.
        extern ESRI.ArcGIS.Geometry.ISpatialReference Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Visible is a public read-write property, and AreaOfInterest is a public read-only
        /// envelope. Both are callable directly on the class.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
