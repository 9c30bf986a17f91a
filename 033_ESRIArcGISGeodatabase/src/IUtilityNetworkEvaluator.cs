/*
 * Asks a native evaluator for a value computed from one row: the IRow is passed as an interface
 * pointer, and the result comes back as a VARIANT converted to a managed object.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface IUtilityNetworkEvaluator 
	/// </summary>
	[Guid("5B510094-5A63-44A9-AE30-84259BA6AC63")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUtilityNetworkEvaluator
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
		object QueryValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow Row);
	}

}
