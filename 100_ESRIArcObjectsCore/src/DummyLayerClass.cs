namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// <para>Used if the actual layer has been removed.</para>
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("238CCD19-7FBC-11D2-87DC-0000F8751720")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class DummyLayerClass : ESRI.ArcObjects.Core.DummyLayer, ILayer, ILegendInfo {
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// <para>Draws the Layer.</para>
        /// </summary>
        /// <param name="drawPhase">Drawing phase. (in) </param>
        /// <param name="Display">Draws the layer with respect to a given display. (in) </param>
        /// <param name="trackCancel">Interrupter. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Carto.ILayer.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
