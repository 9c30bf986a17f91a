/*
 * Wraps a COM trace-task coclass for managed callers: constructing it creates the native object
 * from the CLSID in the Guid attribute, and both extern methods forward to that object, so no
 * state lives in the wrapper.
 */
namespace ESRI.ArcObjects.Core {
    /// <summary>
    /// ClassInterface None means no class interface is generated, so COM clients reach the object
    /// only through the interfaces it lists.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("E23CF7CA-F057-11D3-A65B-0008C7D3BBFA")]
    public class FindAccumulationTaskClass : ESRI.ArcObjects.Core.FindAccumulationTask, ITraceTask, ESRI.ArcObjects.Core.ITraceTaskResults, ESRI.ArcObjects.Core.ITracePathTaskResults {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnTraceExecution();
    }
}
