/*
 * Declares an IUnknown-based COM interface with one call that takes a single bool and returns
 * nothing.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, TypeLibType((short) 256), Guid("9CDBD931-2ADE-4DED-938E-0E7E73588F4D"), InterfaceType((short) 1)]
	public interface IGNetExtension
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowWindow([In] bool Show);
	}
}
