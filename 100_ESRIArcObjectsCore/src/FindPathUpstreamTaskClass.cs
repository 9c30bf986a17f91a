/*
 * Wraps a creatable COM trace task: every member is extern, so construction resolves the CLSID in
 * the Guid attribute and calls go straight to the native object, which also serves the
 * path-results interface the class lists.
 */
namespace ESRI.ArcObjects.Core {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("B5414B3A-EFBE-11D3-A65B-0008C7D3BBFA")]
    public class FindPathUpstreamTaskClass : ESRI.ArcObjects.Core.FindPathUpstreamTask, ITraceTask, ESRI.ArcObjects.Core.ITraceTaskResults, ESRI.ArcObjects.Core.ITracePathTaskResults {
        
        /// <summary>
        /// The analysis extension is marshaled in as an interface pointer; nothing is returned to
        /// the caller except through a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnTraceExecution();
    }
}
