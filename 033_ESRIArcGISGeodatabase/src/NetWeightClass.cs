/*
 * Binds a COM network weight that exposes a name, a weight type, a bit gate size and a weight ID,
 * with support for copying, comparison and persistence. Every member is an extern InternalCall
 * forward to the object behind the class Guid. The four values are each declared twice as explicit
 * getters, once for INetWeightEdit and once for INetWeight, because each COM interface needs its
 * own vtable binding. XML round trips pair Serialize with Deserialize, and stream round trips pair
 * Save with Load.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{ 
	[Guid("3EBBE031-557D-11D1-B254-0000F878229E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class NetWeightClass : NetWeight, INetWeight, INetWeightEdit, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream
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
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
	
		/// <summary>
		/// Assign takes a source object and returns nothing, so any effect lands on this instance.
		/// Clone instead returns a new IClone reference.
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
		/// In this class the Edit interface exposes all four values through getters only.
		/// </summary>
		extern string INetWeightEdit.WeightName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		/// <summary>
		/// esriWeightType is an enum, so the value crosses as its underlying integer.
		/// </summary>
		extern esriWeightType INetWeightEdit.WeightType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		extern int INetWeightEdit.BitGateSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		extern int INetWeightEdit.WeightID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		/// <summary>
		/// The size comes back as a 64-bit unsigned structure, so it can exceed what an int holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		// INetWeight members, as its derived interfaces and callers carry them.
		extern string INetWeight.WeightName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern esriWeightType INetWeight.WeightType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int INetWeight.BitGateSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern int INetWeight.WeightID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
