/*
 * Wraps the COM band arithmetic raster function with the same shape as the aspect wrapper. Bind
 * takes an argument object as IUnknown, Update and Read follow, and stream and XML persistence
 * come after them. Every extern member forwards to the COM class named by the Guid. Unlike the
 * aspect wrapper, it offers no working block-size query.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("d2455fd9-9a43-4630-b928-5cc89e52bf4c")]
	public class BandArithmeticFunctionClass : BandArithmeticFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();
		/// <summary>
		/// Read hands the point, the raster and the pixel block to the COM object as interface
		/// pointers and returns nothing, so any output can only come back through those objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL passed as int; under IPersistStream a nonzero value asks the
		/// object to clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		/// <summary>
		/// The getter returns a BSTR converted to a managed string, and with no setter the value is
		/// fixed by the COM object.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
