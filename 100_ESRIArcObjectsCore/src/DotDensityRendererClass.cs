namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// <para>A renderer that draws features of a feature layer with dot density fill symbols. It combines IDotDensityRenderer, IRendererFields, IFeatureRenderer and IDataExclusion.</para>
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9C7776BA-0421-11D4-9F7C-00C04F6BC709")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class DotDensityRendererClass : ESRI.ArcObjects.Core.DotDensityRenderer, IDataExclusion, IDotDensityRenderer, IDotDensityUIRenderer, IFeatureRenderer, ILegendInfo, IPersist, IPersistStream, IRendererFields {
        
        /// <summary>
        /// <para>Creates the array of ILegendGroup that extend the legend.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateLegend();
        
        /// <summary>
        /// <para>Determines if this renderer can draw the shape type of the specified feature class.</para>
        /// </summary>
        /// <param name="featClass">Feature class for which renderer will be drawn. (in) </param>
        /// <param name="Display">Caller must supply the display for additional overrides. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
        
        /// <summary>
        /// <para>Prepares the specified query filter for use in the Draw method, which takes a feature cursor as its first parameter. This method does not need to be called if the Draw method takes a feature class as its first parameter. Feature renderers must always call PrepareFilter before using the returned cursor in the Draw method.</para>
        /// </summary>
        /// <param name="fc">Feature class used for filtering. (in) </param>
        /// <param name="QueryFilter">Query filter used for preparation. (in/out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareFilter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        
        /// <summary>
        /// <para>Draws the specified cursor of shapes in the view. Only shapes that are actually visible to the cursor will be drawn.</para>
        /// </summary>
        /// <param name="Cursor">Feature cursor. (in) </param>
        /// <param name="drawPhase">Draw phase. (in) </param>
        /// <param name="Display">Display (in) </param>
        /// <param name="trackCancel">Interrupter for cancelling draw operation. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
        
        /// <summary>
        /// <para>Indicates if this renderer will draw in the specified phase.</para>
        /// </summary>
        /// <param name="drawPhase">Draw phase. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_RenderPhase([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase);
        
        /// <summary>
        /// <para>Returns one of its CLSIDs.</para>
        /// </summary>
        /// <param name="pClassID">Represents a CLSID that can be used to create the coclass outside the running process. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>Returns one of its CLSIDs.</para>
        /// </summary>
        /// <param name="pClassID">Represents a CLSID that can be used to create the coclass outside the running process. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>Returns one if this requires saving.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// <para>Initialize an object using IStream. ArcObjects use only.</para>
        /// </summary>
        /// <param name="pstm">A COM object that implements IStream. (in) The stream to read from</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// <para>Stores an object in a stream according to the parameters.</para>
        /// </summary>
        /// <param name="pstm">A COM object that implements IStream. (in) The stream to write to</param>
        /// <param name="fClearDirty">A value that identifies if the dirty flag should be cleared after the save, to ensure that no further saves are necessary. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// <para>Returns the maximum stream size of the object.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// <para>Gets the alias name of the field at the specified index.</para>
        /// </summary>
        /// <param name="Index">Index of alias field. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern string get_FieldAlias([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// <para>Sets the alias name of the field at the specified index.</para>
        /// </summary>
        /// <param name="Index">Index of alias field. (in) </param>
        /// <param name="Name">Alias name of associated field. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_FieldAlias([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        ///  If not already in use, adds an item to the fields collection.
        /// </summary>
        /// <param name="Name">Name of associated field. (in) </param>
        /// <param name="Alias">Alias name of associated field. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddField([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alias);
        
        /// <summary>
        /// <para>Deletes the specified Item from the Fields collection.</para>
        /// </summary>
        /// <param name="Name">Name of associated field. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// <para>Clears all items from the Fields collection.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearFields();
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Display.ISymbol global::ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
        extern ESRI.ArcGIS.Carto.IFeatureIDSet global::ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
