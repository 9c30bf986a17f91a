using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
#if OTHER_VERSION_OF_095_112
	/// <summary>
	/// Same slot layout as IPDEnvironment; DispId 1610743810 on Managers matches that interface
	/// too.
	/// </summary>
	[ComImport]
	[Guid("73ACE1B9-F2DA-4626-934B-C57AE57F2040")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPLEnvironment : IEnvironment
{
	[DispId(1610678272)]
	string ID
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(1610678273)]
	string Name
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	void Store();

	void Cancel();

	void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);

	void Shutdown();

	void Refresh([In] bool bRecycle);

	[return: MarshalAs(UnmanagedType.Interface)]
	IComponent FindComponentByCLSID([In][MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);

	[return: MarshalAs(UnmanagedType.Interface)]
	IComponent FindComponentByName([In][MarshalAs(UnmanagedType.BStr)] string sComponentName);

	[DispId(1610743810)]
	IProductManagerCollection Managers
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
}
#endif

	/// <summary>
	/// Event source raised when the workspace changes; subscribers attach through the matching
	/// delegate below.
	/// </summary>
	[ComImport]
	[Guid("CCA5532D-D318-42B8-9744-E866AA2DE198")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPLEvents
{
	void OnPLWorkspaceChanged();
}
	[ComVisible(false)]
	public delegate void IPLEvents_OnPLWorkspaceChangedEventHandler();

	/// <summary>
	/// Cursor-style string enumerator: call Reset to start over, then Next for each BSTR value.
	/// </summary>
	[ComImport]
	[Guid("5EE6BFFD-5115-47F2-95A6-06A2698B16D3")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPLTSCatEnum
{
	[return: MarshalAs(UnmanagedType.BStr)]
	string Next();

	void Reset();
}
}
