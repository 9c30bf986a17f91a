/*
 * Wraps a creatable COM object that holds an ordered list of layer drawing descriptions, so
 * managed code can edit that list and persist it. Every member is an extern InternalCall, so the
 * runtime forwards each call to the COM object whose class ID is the Guid on the type, and no
 * logic runs in C#. The same list state is edited by index or by appending, then written or read
 * either as XML or as a binary stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[Guid("9A28F6A0-0D17-4F40-8BB4-0419944E1E7B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LayerDrawingDescriptionsClass : LayerDrawingDescriptions, ILayerDrawingDescriptions, IXMLSerialize, IPersistStream, IXMLVersionSupport
	{
		#region "LayerDrawingDescriptions implementations"

		/// <summary>
		/// Index is passed unchanged to the COM object, which decides what an out-of-range position
		/// does; a failing HRESULT reaches C# as a thrown exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ILayerDrawingDescription pLayerDrawingDescription);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILayerDrawingDescription pLayerDrawingDescription);

		#endregion

		#region  "IXMLSerialize implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		#region "IPersistStream implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Under the IPersistStream contract, a nonzero fClearDirty asks the object to mark itself
		/// clean after writing, and zero leaves its dirty state as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region "IXMLVersionSupport properties"

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
		#endregion

	}
}
