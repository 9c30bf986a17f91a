// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// IUnknown-based interface with a single extern method that returns XML as a BSTR for a given
	/// property name.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("C1A9FF59-CA8F-4F00-905F-4764D54BFA3F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IXmlPropertySet2
	{
		/// <summary>
		/// Takes a property name, where IXmlPropertySet.GetXml takes a path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetXml([In, MarshalAs(UnmanagedType.BStr)] string bstrPropName);
	}
}
