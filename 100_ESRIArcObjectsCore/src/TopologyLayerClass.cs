/*
 * Presents a native COM object to managed code. Every member is an extern InternalCall declaration
 * forwarded to that object, which holds all state, so nothing here stores data or adds logic.
 * Members come in two forms: public virtual ones callable on a class reference, and explicit
 * interface members reachable only through a reference of that interface type. Where an operation
 * is declared more than once, as Connect and DataSourceName are, the static type of the reference
 * picks the declaration.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DE98BAD5-135E-4B36-9653-57B5513FB7B2")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyLayerClass : TopologyLayer, ILayer, IDataLayer, IDataLayer2, ITopologyLayer, ITopologyErrorSelection, IGeoDataset, ILayerDrawingProperties, IPersistStream, ILegendInfo, ILayerPosition, IDisplayAdmin, IDisplayFilterManager, ILayerEffects, ILayerInfo, IPublishLayer {
        /// <summary>
        /// Both accessors of Topology cross as COM interface pointers, and only an
        /// ITopologyLayer-typed reference reaches them.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.ITopology ESRI.ArcGIS.Carto.ITopologyLayer.Topology { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern short ESRI.ArcGIS.Carto.ILayerEffects.Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IDataLayer and IDataLayer2 each get their own explicit DataSourceName, so a reference
        /// typed as either interface reaches its own declaration; neither is callable on a class
        /// reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// This is written as a method for IDataLayer, while the IDataLayer2 counterpart below is
        /// an indexer; both take an IName and return the native bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Carto.IDataLayer.get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        
        /// <summary>
        /// drawPhase crosses as its underlying integer, with ComAliasName naming the COM enum. All
        /// three arguments are In, so none of the caller's references is replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        
        /// <summary>
        /// Class-typed callers reach this Connect, and IDataLayer2-typed callers reach the explicit
        /// Connect below; both return the native bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        
        extern IName IDataLayer2.DataSourceName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// An indexer stands in for a COM parameterized property, so an IDataLayer2-typed caller
        /// reads it as dataLayer2[name] with an IName key.
        /// </summary>
        extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] IName Name] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        
        /// <summary>
        /// RelativeBase moves as a BSTR in both directions, and a null string crosses as a null
        /// BSTR.
        /// </summary>
        extern string IDataLayer2.RelativeBase {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        
        /// <summary>
        /// set_Selectable and get_Selectable are the SpecialName pair of one indexed COM property,
        /// each keyed by Index; no range check on Index happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Selectable([In] int Index, [In] bool sel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Selectable([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Load and Save take the COM IStream, not System.IO.Stream, so a managed stream needs a
        /// COM wrapper before it can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int holding a COM BOOL: 0 means false and any nonzero value means
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        extern bool IDisplayFilterManager.UsesFilter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForPublishing();
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Carto.ILayer.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Every read of SpatialReference or Extent is a call into the native object, so code
        /// reading them in a loop pays that cost each time.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Visible and AreaOfInterest are public virtual, so unlike the explicit members around
        /// them they work directly on a class reference.
        /// </summary>
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
