/*
 * Declares a creatable COM upstream-trace task whose two members forward by InternalCall to the
 * native object. OnCreate hands it an IUtilityNetworkAnalysisExt, while OnTraceExecution takes no
 * arguments, so it can act only on state the native object holds. ITraceTaskResults is listed, yet
 * these are the only members declared.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TraceUpstreamTask
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FD31AD61-B971-11D2-BABD-00C04FA33C20")]
	public class TraceUpstreamTaskClass : TraceUpstreamTask, ITraceTask, ITraceTaskResults
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate(
							[In] [MarshalAs(UnmanagedType.Interface)] IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnTraceExecution();
	}
}
