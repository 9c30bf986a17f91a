// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// InterfaceType 1 is IUnknown binding, so member order must match the COM interface.
	/// </summary>
	[ComImport, Guid("13B25FF7-C0CE-42AC-9990-98B1C2A6E710"), InterfaceType((short)1), TypeLibType((short)0x100)]
	public interface IEditProperties
	{
		/// <summary>
		/// The flag crosses COM as a VARIANT_BOOL in both directions.
		/// </summary>
		bool AutoSaveOnVersionRedefined { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
