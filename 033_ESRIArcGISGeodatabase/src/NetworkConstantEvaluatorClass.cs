/*
 * Binds a COM constant network evaluator whose extern InternalCall members report whether it is
 * time aware and describe a named property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	[Guid("318C4B91-F5D2-467A-996C-0AB51B0D8FF2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class NetworkConstantEvaluatorClass : NetworkConstantEvaluator, INetworkEvaluator, INetworkConstantEvaluator, IGPDescribe
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsTimeAware();
	
		/// <summary>
		/// UnmanagedType.Struct makes the result a COM VARIANT. It arrives as a boxed object whose
		/// runtime type depends on the value returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([MarshalAs(UnmanagedType.BStr), In] string Name);
	}
}
