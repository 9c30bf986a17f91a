// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Extends IFields and declares FindFieldIgnoreQualification again, here with sqlSyntax marked
	/// In; the found position still comes back through the out Index parameter.
	/// </summary>
	[Guid("4631611A-E94D-48BE-BF4D-76EA7AC049B0")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFields2 : IFields
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindFieldIgnoreQualification([In, MarshalAs(UnmanagedType.Interface)] ISQLSyntax sqlSyntax, [In, MarshalAs(UnmanagedType.BStr)] string Name, out int Index);
	}
}
