/*
 * Wraps a COM list of strings so managed code can count, add, insert, read, replace and remove
 * entries, copy or compare the list, and write it to XML or a stream. All members are extern
 * InternalCall methods, forwarded to the COM object behind the class Guid, and strings cross as
 * BSTR. The persistence methods come in pairs. Serialize goes with Deserialize for XML, and Save
 * goes with Load for streams. GetSizeMax reports the stream size needed, and IsDirty reflects
 * unsaved changes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	[Guid("E141C7AF-1C30-4B67-99A1-2DDD2FF2C04D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class NamesClass : Names, ESRI.ArcGIS.esriSystem.IStringArray, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
	
		/// <summary>
		/// Returns the object's CLSID through the out parameter, as IPersistStream requires of
		/// every persistable class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Element);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	
		/// <summary>
		/// Element is a property that takes an index, so interop exposes its getter and setter as
		/// the separate methods get_Element and set_Element instead of as a C# property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Element([In] int Index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Element([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Element);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.BStr), In] string Element);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
	
		/// <summary>
		/// fClearDirty is the COM BOOL of IPersistStream.Save carried as an int. A nonzero value
		/// asks the object to clear its dirty flag once the save is complete.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);
	
		/// <summary>
		/// The size comes back as a 64-bit unsigned structure, so it can exceed what an int holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}
}
