/*
 * Declares a COM interface that sets and reads a script evaluator's expression, its pre-logic text
 * and its language, with each string crossing as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("6430E4F4-AD03-4310-9A30-0A24FF6C413A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface INetworkScriptEvaluator2 : INetworkScriptEvaluator
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetExpression([In][MarshalAs(UnmanagedType.BStr)] string Expression, [In][MarshalAs(UnmanagedType.BStr)] string preLogic);

		/// <summary>
		/// The parameters are ref, not out, so C# requires both strings to be assigned before the
		/// call, for example to null; the callee may then replace them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetExpression([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Expression, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string preLogic);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLanguage([In][MarshalAs(UnmanagedType.BStr)] string language);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLanguage([In][Out][MarshalAs(UnmanagedType.BStr)] ref string language);
	}
}
