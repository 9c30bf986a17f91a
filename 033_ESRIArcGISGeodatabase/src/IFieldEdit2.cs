// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Sets a field's Name and AliasName only; neither property has a getter, so reading them back
	/// needs another interface.
	/// </summary>
	[Guid("E6246606-B745-4005-BD63-9B5FBB581F07")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFieldEdit2
	{
        /// <summary>
        /// Both setters pass their value in as a BSTR.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string AliasName { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
}
