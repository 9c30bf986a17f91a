/*
 * Exposes a COM set of record numbers to .NET. The class holds only attributes and extern
 * declarations, so no state lives on the managed side and the interop runtime forwards every call
 * to the COM object created for the Guid below. One object implements five interfaces, so it
 * answers both the members keyed by long and the members keyed by int record number. Set
 * operations take the other set as an interface pointer and return their result as an interface
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// FCanCreate marks the class as creatable, so new RecordNumberSetClass() asks COM to
	/// instantiate the class registered under this Guid. ComImport tells the runtime that the
	/// implementation lives in COM rather than in managed code.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F59CCD31-46C6-11D4-A124-00C04F6BDF0E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RecordNumberSetClass : RecordNumberSet, IFIDSet, IFIDSetOperator, IClone, IRecordNumberSet
	{
		/// <summary>
		/// Add has two overloads: this one takes a long and a later one takes an int. An int
		/// argument binds to the int overload, so Add(5) reaches the record-number form and Add(5L)
		/// reaches this one. Delete resolves the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] long OID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In] long OID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Find([In] long OID, out bool doesExist);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Next(out long OID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEmpty();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFIDSet Union([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFIDSet Intersect([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);
		/// <summary>
		/// Difference is overloaded on IFIDSet and on IRecordNumberSet. The overload is chosen from
		/// the argument's compile-time type: an IFIDSet comes here, and an IRecordNumberSet goes to
		/// the overload further down.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFIDSet Difference([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFIDSet SymmetricDifference([In][MarshalAs(UnmanagedType.Interface)] IFIDSet otherFIDSet);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBounds([In] int startRecordNumber, [In] int maxRecordNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add(int recordNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete(int recordNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRange([In] int minRecord, [In] int maxRecord);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearAll();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRecordNumberSet And([In][MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRecordNumberSet Or([In][MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRecordNumberSet XOr([In][MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRecordNumberSet Difference([In][MarshalAs(UnmanagedType.Interface)] IRecordNumberSet otherRecordNumberSet);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRecordNumberSet Negate();
		/// <summary>
		/// IDs is implemented explicitly, so it can be read only through an IRecordNumberSet
		/// reference, for example ((IRecordNumberSet)set).IDs.
		/// </summary>
		extern IEnumIDs IRecordNumberSet.IDs
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
