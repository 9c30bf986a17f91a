using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
#if OTHER_VERSION_OF_095_112
	/// <summary>
	/// Layout mirrors IPLEnvironment slot for slot; both extend IEnvironment, so shared members
	/// must stay in the same order.
	/// </summary>
	[ComImport]
	[Guid("28E3FBA0-B6B2-4F1F-B6A3-CDEA18CCAD62")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
	public interface IPDEnvironment : IEnvironment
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

	/// <summary>
	/// The CLSID is passed as a BSTR string, not as a Guid.
	/// </summary>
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
	/// Source interface for connection-point events; without FNonExtensible, late-bound dispatch is
	/// not restricted.
	/// </summary>
	[ComImport]
	[Guid("E417A0A3-8148-4497-927E-77BEFB4F36A9")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPDEnvironmentEvents
{
	void OnCurrentDataModelVersionChange();
}
	/// <summary>
	/// Managed handler shape for the event; ComVisible(false) keeps it out of the exported type
	/// library.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler();

	[ComImport]
	[Guid("13919FA3-C9A7-4A11-B509-2E0AE35C5008")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPDEvents
{
	void OnPDWorkspaceChanged();
}
	/// <summary>
	/// Handler invoked when the workspace changes; it takes no arguments, so listeners must query
	/// the environment again.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPDEvents_OnPDWorkspaceChangedEventHandler();
}
