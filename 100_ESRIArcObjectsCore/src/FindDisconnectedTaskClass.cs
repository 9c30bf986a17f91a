/*
 * Gives managed code a creatable COM trace-task class whose two extern methods have no managed
 * body and are forwarded to the native object made from the Guid's CLSID.
 */
namespace ESRI.ArcObjects.Core {
    /// <summary>
    /// TypeLibType 2 stands for FCanCreate, which marks the coclass as one clients may instantiate
    /// directly.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("6BEFDF98-0B00-11D4-A66D-0008C7D3BBFA")]
    public class FindDisconnectedTaskClass : ESRI.ArcObjects.Core.FindDisconnectedTask, ITraceTask, ESRI.ArcObjects.Core.ITraceTaskResults {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnTraceExecution();
    }
}
