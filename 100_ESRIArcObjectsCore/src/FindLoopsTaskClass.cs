/*
 * Exposes a COM trace-task coclass to .NET: new creates the native object through the Guid's
 * CLSID, and OnCreate and OnTraceExecution are extern calls into it, with nothing kept on the
 * managed side.
 */
namespace ESRI.ArcObjects.Core {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("689C608D-B971-11D2-BABD-00C04FA33C20")]
    public class FindLoopsTaskClass : ESRI.ArcObjects.Core.FindLoopsTask, ITraceTask, ESRI.ArcObjects.Core.ITraceTaskResults {
        
        /// <summary>
        /// The analysis extension is passed inward as an interface pointer; a managed object passed
        /// here reaches the native side through a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnTraceExecution();
    }
}
