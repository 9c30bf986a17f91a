/*
 * Declares a creatable COM trace-path task whose two members forward by InternalCall to the native
 * object. OnCreate hands it an IUtilityNetworkAnalysisExt, and OnTraceExecution takes no
 * arguments, so whatever that call works on must already be held natively. It lists two results
 * interfaces but declares only these two members.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TracePathTask
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C6E19B35-F1B2-11D2-9F68-00C04F6BDF0E")]
	public class TracePathTaskClass : TracePathTask, ITraceTask, ITraceTaskResults, ITracePathTaskResults
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate(
							[In] [MarshalAs(UnmanagedType.Interface)] IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnTraceExecution();
	}
}
