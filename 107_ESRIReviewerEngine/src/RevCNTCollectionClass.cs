/*
 * Declares the managed wrapper class for the COM collection object identified by the Guid below.
 * Every member is extern, and the runtime forwards each call to the unmanaged object, so no logic
 * lives here. Helpers go in through AddCNTHelper and come back by index through GetCNTHelper, with
 * Count giving the size. The object can be saved and restored through IPersistStream or
 * IXMLSerialize, and copied or compared through IClone.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None means no class interface is generated, and members
	/// are reached only through the listed interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("AEA901A4-0D68-4934-A08F-758FF4B5019C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RevCNTCollectionClass : RevCNTCollection, IRevCNTCollection, IPersist, IPersistStream, IXMLSerialize, IClone
	{
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime tells the CLR that the body is supplied by the
		/// runtime, which routes the call to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AddCNTHelper(IRevCNTHelper Helper);
		/// <summary>
		/// The valid range of index is set by the unmanaged collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IRevCNTHelper GetCNTHelper(int index);

		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID, so the second one is implemented
		/// explicitly to give each interface its own slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load(IStream pstm);
		/// <summary>
		/// fClearDirty is an int because it carries a COM BOOL, not a managed bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save(IStream pstm, int fClearDirty);
		/// <summary>
		/// The maximum size comes back through the out struct as a 64-bit unsigned COM value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Serialize(IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Deserialize(IXMLSerializeData data);
		/// <summary>
		/// Returns a new COM object as IClone, and the caller must cast it back to the collection
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Assign(IClone src);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsEqual(IClone other);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsIdentical(IClone other);
	}
}
