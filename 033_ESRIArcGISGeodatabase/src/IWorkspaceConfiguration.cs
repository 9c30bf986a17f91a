// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The configuration keywords a workspace offers for creating datasets.
	/// </summary>
	[Guid("289536A2-49F8-41A5-B897-33DB70A56933")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWorkspaceConfiguration
	{
		IEnumConfigurationKeyword ConfigurationKeywords { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
