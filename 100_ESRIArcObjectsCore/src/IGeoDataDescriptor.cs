/*
 * Declares an IUnknown-based COM interface whose one method takes an ISelectionSet, an
 * IQueryFilter and a field name as a BSTR. It returns nothing, so any result stays in the
 * implementing object.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport, Guid("18BDBEC1-C45C-11D3-9F5E-00C04F8ED1D7"), InterfaceType((short) 1), TypeLibType((short) 256)]
	public interface IGeoDataDescriptor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateFromSelectionSet([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet SelectionSet, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Filter, [In, MarshalAs(UnmanagedType.BStr)] string FieldName);
	}
}
