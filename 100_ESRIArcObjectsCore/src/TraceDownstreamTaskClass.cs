/*
 * Wraps a creatable COM coclass whose two public methods carry no managed logic and forward to the
 * native object.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Security.Policy;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D1817633-B971-11D2-BABD-00C04FA33C20")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class TraceDownstreamTaskClass : TraceDownstreamTask, ITraceTask, ITraceTaskResults {
        
        /// <summary>
        /// utilityNetworkAnalysis is marked In, so the native side receives the interface pointer
        /// and the caller's reference is not replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.Interface)] IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnTraceExecution();
    }
}
