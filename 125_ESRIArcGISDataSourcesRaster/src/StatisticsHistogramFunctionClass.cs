/*
 * Declares a managed handle for a native COM raster function. Creating it with new asks COM to
 * create the class whose identity is given in the Guid attribute. Every member is an extern
 * InternalCall, so the runtime supplies the body and forwards each call to that COM object through
 * the interfaces listed on the class. The object takes its arguments through Bind and writes into
 * a caller-supplied pixel block through Read. Its state can be saved to and loaded from a binary
 * stream or XML serialization data.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Represents the histogram of the data within the extent of the raster dataset.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("AF97CFE9-CA83-4A35-97E6-67E12BAEDDAB")]
	public class StatisticsHistogramFunctionClass : StatisticsHistogramFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		#region IRasterFunction implementation
		/// <summary>
		/// The arguments object is marshaled as a bare IUnknown, so the managed type of what is
		/// passed is not checked here. A wrong argument type can only surface as a COM error when
		/// the call is forwarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In] [MarshalAs(UnmanagedType.IUnknown)] object pArguments);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();
		#endregion
		#region IRasterFunction implementation
		/// <summary>
		/// All three parameters are In-marshaled interface pointers and the method returns void.
		/// Any output therefore has to arrive through the state of the objects passed in, typically
		/// the pixel block.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In] [MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In] [MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] [MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
		#endregion
		#region IPersistStream implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// GetClassID is declared twice, once public and once as the explicit IPersistStream
		/// member, so a call made through a class reference and one made through the interface both
		/// reach the native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int rather than a bool because it carries a COM BOOL value across the
		/// boundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
		#region IXMLSerialize implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		#endregion
		#region IXMLVersionSupport implementation
		/// <summary>
		/// SpecialName together with the get_ prefix makes this the getter of a property; the
		/// native BSTR is marshaled into a .NET string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
		#endregion
	}
}
