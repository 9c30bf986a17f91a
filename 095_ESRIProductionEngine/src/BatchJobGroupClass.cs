/*
 * Wraps a COM class, identified by the GUID below, so .NET code can create it with new and call
 * its group and XML serialization methods. Each extern method has no managed body: the runtime
 * forwards the call to the COM object and passes interface arguments as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// BatchJobGroupClass
	/// </summary>
	[Guid("D439681C-05EE-43B5-A4FE-9E241F5AB9EA")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BatchJobGroupClass : BatchJobGroup, IBatchJobGroup, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AppendConfig([In][MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Reset();
		/// <summary>
		/// Next hands back a COM interface pointer, which the runtime wraps as a managed
		/// IRevCheckConfig.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern IRevCheckConfig Next();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	}
}
