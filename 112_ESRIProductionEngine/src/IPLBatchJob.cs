/*
 * Declares an imported COM interface for a batch job. Initialize receives a product library, a
 * file, a model version, a type string, an int severity and a name. The job's name, type, severity
 * and file are then read back, and its type and severity can be changed.
 */
namespace ESRI.Production.Engine
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("0A70D498-DA05-4FFA-9A93-3588AD522BDC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IPLBatchJob
	{
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipCKBFile, [In, MarshalAs(UnmanagedType.Interface)] ICKBModelVersion ipCKBModelVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In] int iSeverity, [In, MarshalAs(UnmanagedType.BStr)] string bstrName);
	    string Name { get; }
	    string BatchJobType { get; set; }
	    int BatchJobSeverity { get; set; }
	    ICKBFile CKBFile { get; }
	}
}
