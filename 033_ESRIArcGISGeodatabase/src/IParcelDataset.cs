/*
 * Declares a COM interface that exposes a read-only dataset name, which native code returns as a
 * BSTR.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("6C1A4786-D278-427A-A630-087486D9024F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IParcelDataset
	{
		[DispId(1610678272)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
