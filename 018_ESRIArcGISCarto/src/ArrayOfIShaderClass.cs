/*
 * Declares a managed proxy for a COM collection of IShader interface pointers. Add, Insert, Remove
 * and RemoveAll change the collection inside the native object, and its contents can be written or
 * read through stream persistence or XML serialization. The class declares no fields, so nothing
 * about the items is kept on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{



	/// <summary>
	/// Attribute order has no effect here; ComImport together with the Guid is what lets new()
	/// create the native object.
	/// </summary>
	[Guid("E0BBDBAF-0059-449C-B6F1-EDF1353A2C54")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]	
	public class ArrayOfIShaderClass : IArrayOfIShader, ArrayOfIShader, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		#region Class Factory Methods

		#region ArrayOfIShader Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IShader IShaderParam);

		/// <summary>
		/// Insert takes its position as a plain int with no managed range check, so any rejection
		/// comes back from the COM object as a failing HRESULT and is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IShader IShaderParam);

		#endregion

		#region ESRI.ArcGIS.esriSystem.IPersist Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        #endregion

		#region ESRI.ArcGIS.esriSystem.IPersistStream Methods
        /// <summary>
        /// Here the public GetClassID serves IPersist and this explicit one serves IPersistStream,
        /// so calls through an IPersistStream reference land on this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax( out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region ESRI.ArcGIS.esriSystem.IXMLSerialize Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// SpecialName marks the method as an accessor in metadata; its BSTR result is copied into
		/// a managed string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern string get_MinNamespaceSupported();

		
		#endregion

		#endregion
	}
}
