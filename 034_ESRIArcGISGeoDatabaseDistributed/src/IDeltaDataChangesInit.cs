/*
 * Declares a COM interface, matched to the native object by its GUID and called through the
 * IUnknown vtable; its one method Init takes a file name as a BSTR and an
 * esriExportDataChangesOption value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	[Guid("725451C9-CD9D-4431-8020-C9ED11BB40F0")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDeltaDataChangesInit
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Init([In] [MarshalAs(UnmanagedType.BStr)] string changesFileName, [In] [ComAliasName("ESRI.ArcObjects.Core.esriExportDataChangesOption")] esriExportDataChangesOption exportOption);
	}
}
