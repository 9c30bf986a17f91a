/*
 * Binds a COM object that holds a table name, a field name and a weight ID, with support for
 * copying, comparison and persistence. All members are extern InternalCall forwards to the object
 * behind the class Guid. The three values appear twice as explicit getters, once per interface,
 * because each COM interface has its own vtable. The clone and persistence methods are public and
 * can be called on the class directly. XML round trips use Serialize and Deserialize, and stream
 * round trips use Save and Load.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	[Guid("19BDC491-6201-11D1-B255-0000F878229E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class NetWeightAssociationClass : NetWeightAssociation, INetWeightAssociation, INetWeightAssociationEdit, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	
		/// <summary>
		/// Returns the object's CLSID through the out parameter, as IPersistStream requires of
		/// every persistable class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	
		/// <summary>
		/// Takes the other object as an IClone pointer, so any clonable object may be passed. The
		/// COM object decides what counts as a match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
	
		/// <summary>
		/// Assign takes a source object and returns nothing, so any effect lands on this instance.
		/// Clone below instead returns a new IClone reference, which callers cast back to the
		/// interface they need.
		/// </summary>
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
		/// asks the object to clear its dirty flag after the save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
	
		/// <summary>
		/// In this class the Edit interface exposes TableName, FieldName and WeightID through
		/// getters only.
		/// </summary>
		extern string INetWeightAssociationEdit.TableName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		extern string INetWeightAssociationEdit.FieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		extern int INetWeightAssociationEdit.WeightID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		/// <summary>
		/// The size comes back as a 64-bit unsigned structure, so it can exceed what an int holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		// INetWeightAssociation members, as its derived interfaces and callers carry them.
		extern string INetWeightAssociation.TableName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string INetWeightAssociation.FieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int INetWeightAssociation.WeightID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
