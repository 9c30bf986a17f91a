/*
 * Declares a COM interface for managing a connection: open it, close it, and load or save its
 * settings through a file path. Every method returns void, so failures reach managed code only as
 * exceptions mapped from error HRESULTs.
 */
namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.InterfaceType((short)1), System.Runtime.InteropServices.TypeLibType((short)256), System.Runtime.InteropServices.Guid("A98227BF-D1CD-402E-B5EA-D05F77513755")]
	public interface IIMSConnection
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Connect();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Disconnect();

		/// <summary>
		/// Path is marshalled as a BSTR. The COM object does the file reading and writing itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LoadFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Path);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SaveToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Path);
	}
}
