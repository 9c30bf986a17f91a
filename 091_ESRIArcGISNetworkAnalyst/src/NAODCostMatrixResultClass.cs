/*
 * Wraps a COM result object for an origin–destination cost matrix. Every member is an extern
 * InternalCall forwarded to the COM class named by the Guid. Setup goes through Initialize, Create
 * or InitializeEx, which take a name, a scratch flag or context objects, and EmptyAll is offered
 * both publicly and through INAResult2. Lookups use integer indices: FindOriginIndex and
 * FindDestinationIndex turn a location plus curb approach into an index, and that index is then
 * passed to the populated, ranked and value queries.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// ComImport with ClassInterfaceType.None means new creates the COM object for this Guid and
	/// exposes it only through the listed interfaces.
	/// </summary>
	[Guid("BA4E5541-32F3-4CF1-9ED6-53907AEDFE6C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAODCostMatrixResultClass : NAODCostMatrixResult, INAResult, INAResult2, INAODCostMatrix, INAODCostMatrixResult, ESRI.ArcGIS.esriSystem.IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Interface)][In] INAContext NAContext, [In] bool isScratch);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EmptyAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INAResult2.Initialize([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Interface)][In] INAContext NAContext, [In] bool isScratch);

		/// <summary>
		/// OutputProperties is read-only and returned as an esriSystem IPropertySet interface.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet INAResult2.OutputProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// HasValidResult has both a getter and a setter, but it is reachable only through an
		/// INAResult2 reference.
		/// </summary>
		extern bool INAResult2.HasValidResult
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INAResult2.EmptyAll();

		extern string INAResult2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern INAContext INAResult2.NAContext
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Create takes an INAContextHelper, whereas Initialize takes an INAContext, alongside the
		/// same name and scratch flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Create([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Interface)][In] INAContextHelper NAContextHelper, [In] bool isScratch);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeEx([MarshalAs(UnmanagedType.Interface)][In] INAContextHelper NAContextHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindOriginIndex([MarshalAs(UnmanagedType.Interface)][In] INALocation Location, [In] esriNACurbApproachType curbApproach);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindDestinationIndex([MarshalAs(UnmanagedType.Interface)][In] INALocation Location, [In] esriNACurbApproachType curbApproach);

		/// <summary>
		/// SpecialName get_ methods are indexed COM properties surfaced as ordinary methods, so C#
		/// calls them with arguments such as get_PopulatedDestinationCount(originIndex).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_PopulatedDestinationCount([In] int originIndex);

		/// <summary>
		/// The ILongArray is passed without ref, so the caller supplies an existing array object
		/// instead of receiving a new one. QueryRankedDestinationIndices below follows the same
		/// pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryPopulatedDestinationIndices([In] int originIndex, [MarshalAs(UnmanagedType.Interface)][Out][In] ESRI.ArcGIS.esriSystem.ILongArray destinationIndices);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsPopulated([In] int originIndex, [In] int destinationIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_DestinationIndexByRank([In] int originIndex, [In] int rank);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryRankedDestinationIndices([In] int originIndex, [MarshalAs(UnmanagedType.Interface)][Out][In] ESRI.ArcGIS.esriSystem.ILongArray destinationIndices);

		/// <summary>
		/// get_Value needs three indices: origin, destination and attribute. QueryValues takes only
		/// the origin and destination indices and uses a caller-supplied IDoubleArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Value([In] int originIndex, [In] int destinationIndex, [In] int attributeIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryValues([In] int originIndex, [In] int destinationIndex, [MarshalAs(UnmanagedType.Interface)][Out][In] ESRI.ArcGIS.esriSystem.IDoubleArray values);

		/// <summary>
		/// These are the IPersistStream members, declared with the same signatures as on the
		/// locator agent class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface)][In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	}
}
