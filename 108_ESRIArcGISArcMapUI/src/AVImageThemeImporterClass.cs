/*
 * Exposes a COM class that turns a theme object, read through a converter, into a map layer, and
 * get_CanImport reports whether Import can handle a given object and converter pair.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CartoUI;

namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// ComImport with this Guid makes new create the registered COM object, and
	/// ClassInterfaceType.None generates no class interface, so the listed interfaces carry its
	/// members.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B7DD8329-E649-11D3-9FD8-00C04F6BC78E")]
	public class AVImageThemeImporterClass : AVImageThemeImporter, IAVThemeImporter
	{
		/// <summary>
		/// SpecialName marks this as the getter of the CanImport property, and both arguments cross
		/// as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_CanImport([MarshalAs(UnmanagedType.Interface), In] IAVObject themeObject, [MarshalAs(UnmanagedType.Interface), In] IAVObjectConverter pConverter);
		/// <summary>
		/// InternalCall sends the call to the COM object, and the new layer comes back as an ILayer
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILayer Import([MarshalAs(UnmanagedType.Interface), In] IAVObject themeObject, [MarshalAs(UnmanagedType.Interface), In] IAVObjectConverter pConverter);
	}
}
