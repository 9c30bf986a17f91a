// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
	/// <summary>
	/// A zip archive: opened from a path, it lists the names of the files it holds.
	/// </summary>
	[Guid("D4E5452E-612A-4CBB-A0D1-603DC439DAA0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IZipArchive
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OpenArchive([In, MarshalAs(UnmanagedType.BStr)] string archiveName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumBSTR GetFileNames();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseArchive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Extract([In, MarshalAs(UnmanagedType.BStr)] string targetDir);
    }
}
