using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM import of the native layer class. The runtime creates the object from this GUID, so it
    /// must keep matching the registered class ID. Changing it creates a different or nonexistent
    /// class. With ClassInterfaceType.None no class interface is generated, so callers reach
    /// members through the listed interfaces. Each extern member is forwarded to the native object
    /// and has no managed body. Parameter and return marshaling attributes must agree with the
    /// native signatures, or calls pass malformed arguments.
    /// </summary>
    [Guid("431EF9C2-4AC6-4299-B18F-5371FA1A6AA8")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class LasDatasetLayerClass : LasDatasetLayer, ESRI.ArcGIS.Geodatabase.IGeoDataset, ILasDatasetLayer, ILayer, ILayerInfo, IIdentify, ILayerExtensions, ILayerPosition, ESRI.ArcGIS.Display.IDisplayFilterManager, ILayerEffects, IDataLayer, IDataLayer2, ILayerDrawSetup, ESRI.ArcGIS.Geodatabase.IWorkspaceEvents2, ESRI.ArcGIS.esriSystem.IPersistStream, ILayerGeneralProperties, ILegendInfo, ESRI.ArcGIS.Display.IConnectionPointContainer
    {
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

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
        /// Gets the spatial reference.
        /// </summary>
        /// <value>The spatial reference.</value>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            // The result is marshaled as a COM interface pointer and wrapped in a runtime callable
            // wrapper. Callers share the same native object rather than receiving a copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Gets the extent.
        /// </summary>
        /// <value>The extent.</value>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent
        {
            // The envelope is returned as an interface pointer, so changes made through it reach
            // the native object the layer holds.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Draws the specified draw phase.
        /// </summary>
        /// <param name="DrawPhase">The draw phase.</param>
        /// <param name="Display">The display.</param>
        /// <param name="TrackCancel">The track cancel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Gets the current surface.
        /// </summary>
        /// <returns>ISurface</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.ISurface GetCurrentSurface();
        /// <summary>
        /// Gets the renderer.
        /// </summary>
        /// <param name="Index">The index.</param>
        /// <returns>ITinRenderer</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITinRenderer GetRenderer([In] int Index);
        /// <summary>
        /// Adds the renderer.
        /// </summary>
        /// <param name="pRenderer">The renderer.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);
        /// <summary>
        /// Inserts the renderer.
        /// </summary>
        /// <param name="pRenderer">The renderer.</param>
        /// <param name="Index">The index.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer, [In] int Index);
        /// <summary>
        /// Deletes the renderer.
        /// </summary>
        /// <param name="pRenderer">The renderer.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRenderer([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pRenderer);
        /// <summary>
        /// Clears the renderers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRenderers();
        /// <summary>
        /// Draws the specified draw phase.
        /// </summary>
        /// <param name="DrawPhase">The draw phase.</param>
        /// <param name="Display">The display.</param>
        /// <param name="TrackCancel">The track cancel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILayer.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Identifies the specified geometry.
        /// </summary>
        /// <param name="pGeom">The geometry.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
        /// <summary>
        /// Adds the extension.
        /// </summary>
        /// <param name="ext">The ext.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
        /// <summary>
        /// Removes the extension.
        /// </summary>
        /// <param name="Index">The index.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExtension([In] int Index);
        /// <summary>
        /// Gets a value indicating whether [uses filter].
        /// </summary>
        /// <value><c>true</c> if [uses filter]; otherwise, <c>false</c>.</value>
        public virtual extern bool UsesFilter
        {
            // A plain bool return marshals as a 4-byte Win32 BOOL by default. Adding a different
            // MarshalAs here would misread the native result.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Gets or sets the display filter.
        /// </summary>
        /// <value>The display filter.</value>
        public virtual extern ESRI.ArcGIS.Display.IDisplayFilter DisplayFilter
        {
            // The setter is marked In, so the filter pointer only passes into native code. A null
            // reference marshals as a null interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
            // This returns the filter currently held natively, not necessarily the instance last
            // passed to the setter from managed code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Connects the layer to its data source.
        /// </summary>
        /// <param name="pOptRepairName">Optional name used to repair the connection.</param>
        /// <returns><c>true</c> if the layer is connected; otherwise, <c>false</c>.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
        /// <summary>
        /// Gets or sets the data source name.
        /// </summary>
        /// <value>The data source name.</value>
        extern ESRI.ArcGIS.esriSystem.IName IDataLayer2.DataSourceName
        {
            // This is an explicit implementation, so it is reachable only through an IDataLayer2
            // reference, not through the class type. The public Connect above stands in for
            // IDataLayer.Connect.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The name is passed in as an interface pointer, and the layer keeps a native
            // reference to it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Gets the <see cref="System.Boolean"/> with the specified name.
        /// </summary>
        extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name]
        {
            // Indexer keyed by an IName rather than an integer. It is only reachable through an
            // IDataLayer2 cast, and the key is marshaled as an interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Connects the layer to its data source.
        /// </summary>
        /// <param name="pOptRepairName">Optional name used to repair the connection.</param>
        /// <returns><c>true</c> if the layer is connected; otherwise, <c>false</c>.</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);

        /// <summary>
        /// Gets or sets the relative base.
        /// </summary>
        /// <value>The relative base.</value>
        extern string IDataLayer2.RelativeBase
        {
            // The string is marshaled as a BSTR. The runtime frees the native BSTR after copying
            // it into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is converted to a BSTR for the call. A null string marshals as a
            // null BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Determines whether [is in workspace] [the specified workspace].
        /// </summary>
        /// <param name="Workspace">The workspace.</param>
        /// <returns>InWorkspace</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
        /// <summary>
        /// Called before the draw.
        /// </summary>
        /// <param name="viewPhase">The view phase.</param>
        /// <param name="Display">The display.</param>
        /// <param name="TrackCancel">The track cancel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeDraw([In] esriViewDrawPhase viewPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Called after the draw.
        /// </summary>
        /// <param name="viewPhase">The view phase.</param>
        /// <param name="Display">The display.</param>
        /// <param name="TrackCancel">The track cancel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In] esriViewDrawPhase viewPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Called when [create dataset].
        /// </summary>
        /// <param name="Dataset">The dataset.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreateDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
        /// <summary>
        /// Called when [rename dataset].
        /// </summary>
        /// <param name="Dataset">The dataset.</param>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnRenameDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset, [In, MarshalAs(UnmanagedType.BStr)] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);
        /// <summary>
        /// Called when [delete dataset].
        /// </summary>
        /// <param name="Dataset">The dataset.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDeleteDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
        /// <summary>
        /// Called when [modify dataset].
        /// </summary>
        /// <param name="Dataset">The dataset.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModifyDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
        /// <summary>
        /// Gets the class ID.
        /// </summary>
        /// <param name="pClassID">The class ID.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Determines whether this instance is dirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Loads the specified pstm.
        /// </summary>
        /// <param name="pstm">The pstm.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// Saves the specified pstm.
        /// </summary>
        /// <param name="pstm">The pstm.</param>
        /// <param name="fClearDirty">The f clear dirty.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Gets the size max.
        /// </summary>
        /// <param name="pcbSize">Size of the PCB.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Enums the connection points.
        /// </summary>
        /// <param name="ppEnum">The PP enum.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        /// <summary>
        /// Finds the connection point.
        /// </summary>
        /// <param name="riid">The riid.</param>
        /// <param name="ppCP">The pp CP.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// COM import of the native layer factory. The GUID must match the registered class ID, and
    /// with no class interface the factory is used through ILayerFactory. Create takes its input as
    /// IUnknown, so any COM object can be passed. Which inputs produce layers is decided natively,
    /// and results come back as an IEnumLayer.
    /// </summary>
    [Guid("C57BBFA3-261B-4733-9A9B-F331567DF59F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class LasDatasetLayerFactoryClass : LasDatasetLayerFactory, ILayerFactory
    {
        /// <summary>
        /// Loads the layers.
        /// </summary>
        /// <returns>IEnumLayer</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer LoadLayers();
        /// <summary>
        /// Creates the specified input object.
        /// </summary>
        /// <param name="inputObject">The input object.</param>
        /// <returns>IEnumLayer</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);
    }

    /// <summary>
    /// COM import of the native elevation renderer. It implements ITinRenderer, so it can be added
    /// to a layer through AddRenderer or InsertRenderer. IPersist.GetClassID is also implemented
    /// explicitly, so the same native method is reachable through both IPersistStream and IPersist.
    /// The public GetClassID below serves the IPersistStream side. Label, Description and Break are
    /// exposed as get_ and set_ method pairs because each takes an Index argument, which a C#
    /// property cannot declare.
    /// </summary>
    [Guid("E53B5E66-8C03-4F92-940F-54F62A021838")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class LasPointElevationRendererClass : LasPointElevationRenderer, ITinRenderer, IDatasetRenderer, ILasAttributeRenderer, ITinColorRampRenderer, IClassBreaksUIProperties, ITinIllumination, ILegendInfo, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, IDataSampling
    {
        public virtual extern string ColorRamp { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Draws the specified draw phase.
        /// </summary>
        /// <param name="DrawPhase">The draw phase.</param>
        /// <param name="Display">The display.</param>
        /// <param name="aSpatialReference">a spatial reference.</param>
        /// <param name="TrackCancel">The track cancel.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Copies the specified p source.
        /// </summary>
        /// <param name="pSource">The p source.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);
        /// <summary>
        /// Determines whether this instance [can render].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can render]; otherwise, <c>false</c>.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender();
        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);
        /// <summary>
        /// This is the setter half of the indexed Label pair. Index selects the same entry that
        /// get_Label reads, and its valid range is checked natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int Index);
        /// <summary>
        /// This is the setter half of the indexed Description pair. The text is marshaled as a
        /// BSTR, and a null string passes a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Description([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Gets or sets the break.
        /// </summary>
        /// <value>The break.</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Break([In] int Index);
        /// <summary>
        /// This is the setter half of the indexed Break pair. The value is passed as a double with
        /// the same Index used by get_Break, and any ordering rule between breaks is enforced
        /// natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Break([In] int Index, [In] double Value);
        /// <summary>
        /// Gets the class ID.
        /// </summary>
        /// <param name="pClassID">The class ID.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Determines whether this instance is dirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Loads the specified pstm.
        /// </summary>
        /// <param name="pstm">The pstm.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// Saves the specified pstm.
        /// </summary>
        /// <param name="pstm">The pstm.</param>
        /// <param name="fClearDirty">The f clear dirty.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Gets the size max.
        /// </summary>
        /// <param name="pcbSize">Size of the PCB.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Gets the class ID.
        /// </summary>
        /// <param name="pClassID">The class ID.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
    }
}
