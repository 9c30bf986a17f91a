/*
 * Holds field values for replicated features, keyed by object ID and field name, and passes each
 * value across the COM boundary as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
namespace ESRI.Production.Engine
{
	
	
	// Defines an object for calculated values for replicated feature classes.
	[ComImport]
	[Guid("86542D8F-FB7A-4082-8A71-6FFD960BE6DB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPSCalculatedValues
	{
		
		/// <summary>
		/// UnmanagedType.Struct marshals the result as a VARIANT, so callers get a boxed managed
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetValue([In] int lOID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrFieldName);
		
		/// <summary>
		/// The managed type of varValue decides which VARIANT type native code receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetValue([In] int lOID, [In] [MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [In] [MarshalAs(UnmanagedType.Struct)] object varValue);
	}
}
