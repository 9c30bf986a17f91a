/*
 * Exposes a native trace logger through COM, and each extern call is forwarded to the object
 * created from the Guid's CLSID. Its switches live inside that object: TurnOn and TurnOff pair
 * with GetDebugStatus, TurnOnLineNumbers and TurnOffLineNumbers pair with GetLineNumberStatus, and
 * AddIndent, RemoveIndent and SetIndentSize shape an indent level. The effect of a call therefore
 * depends on which earlier calls ran on the same instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("D029E3BA-EA8E-4236-A37D-6DE602DDD927")]
	public class TraceDebuggerClass : TraceDebugger, ITraceDebugger
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDebugFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrDebugFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearDebugFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteDebugFile();

		/// <summary>
		/// Its string argument has the same bstrDebugFile name as the one SetDebugFile takes, and
		/// it is marshaled as a BSTR in the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrintDebug([In] [MarshalAs(UnmanagedType.BStr)] string bstrDebugFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TurnOn();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TurnOff();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddIndent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveIndent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetIndentSize([In] int lngIndentSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TurnOnLineNumbers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TurnOffLineNumbers();

		/// <summary>
		/// Both status getters return a managed bool converted from the COM boolean that the native
		/// side reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetDebugStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetLineNumberStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UseXML();
	}
}
