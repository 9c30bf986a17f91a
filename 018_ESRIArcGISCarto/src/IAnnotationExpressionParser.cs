/*
 * Declares an IUnknown-based COM interface that turns a feature into a label string and reports
 * the last error as a number, line and description.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("AA157205-E079-11D2-9F48-00C04F6BC6A5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnotationExpressionParser
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FindLabel([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		/// <summary>
		/// All three are ref, so C# callers must initialise them, and the COM object can overwrite
		/// each on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LastError([In, Out] ref int number,[In, Out] ref int line,[In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);
	}
}
