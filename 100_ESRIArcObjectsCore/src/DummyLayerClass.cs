namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// <para>Used if the actual layer has been removed.</para>
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("238CCD19-7FBC-11D2-87DC-0000F8751720")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class DummyLayerClass : ESRI.ArcObjects.Core.DummyLayer, ILayer, ILegendInfo {
        
        /// <summary>
        /// <para>Draws the Layer.</para>
        /// </summary>
        /// <param name="drawPhase">Drawing phase. (in) </param>
        /// <param name="Display">Draws the layer with respect to a given display. (in) </param>
        /// <param name="trackCancel">Interrupter. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDrawPhase")] ESRI.ArcObjects.Core.esriDrawPhase drawPhase, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel);
    }
}
