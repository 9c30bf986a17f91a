/*
 * Wraps a COM map description object so .NET code can create it and reach it through its XML
 * serialization and stream persistence interfaces. No method here has a managed body, so the
 * runtime forwards each call to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so members are reached only
	/// through the implemented interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CFCF1C16-DBF2-4EA0-8638-8803EBDC1E9C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapDescriptionClass : MapDescription, IMapDescription, IMapTimeDescription, IMapServerGeoTransformation, IXMLSerialize, IPersistStream, IPersist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty flag
		/// after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Gives IPersist its own method slot, apart from the public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
}
