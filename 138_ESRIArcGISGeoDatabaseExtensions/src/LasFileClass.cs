/*
 * Declares a managed view of a COM object that exposes a LAS point-cloud file. Every member is
 * extern with InternalCall, so the runtime forwards each call to the COM object and no managed
 * logic runs here. The class implements ILasFile, LasFile, ILasFile2 and IGeoDataset. Public
 * virtual members serve callers that hold the class itself, while the ILasFile2 members and one
 * pair of ILasFile members are explicit and can only be reached through a cast to that interface.
 * Returned objects are marshalled as COM interface pointers, and strings as BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// ComImport binds this type to the COM class named by the Guid. ClassInterfaceType.None
	/// generates no class interface, so COM clients see only the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("767B20C5-40C4-4875-A3D8-D6DE321C62BF")]
	[ClassInterface(ClassInterfaceType.None)]
	public class LasFileClass : ILasFile, LasFile, ILasFile2, IGeoDataset
	{
		/// <summary>
		/// Both version parts come back through out parameters in one call, and the COM side writes
		/// both of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVersion(out int pMajor, out int pMinor);

		/// <summary>
		/// This property has a getter but no setter, so callers cannot replace the extent through
		/// it.
		/// </summary>
		public virtual extern IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The return number is passed unchanged to the COM method. The count comes back as a
		/// double rather than an integer type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetNumberOfPointsByReturn([In] int ReturnNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILasStatistics GetStatistics();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILasHeaderInfo GetHeaderInfo();

		/// <summary>
		/// The flag is forwarded as is. The COM object decides what using statistics means for the
		/// estimate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double EstimatePointSpacing([In] bool bUseStatistics);

		/// <summary>
		/// The area-of-interest geometry is marshalled as a COM interface pointer, and the
		/// estimated count for it comes back as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double EstimatePointCount([In][MarshalAs(UnmanagedType.Interface)] IGeometry pAOI);

		public virtual extern ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// These explicit ILasFile getters occupy separate slots from the public SpatialReference
		/// and Extent. Which getter runs depends on whether the caller's reference is typed as
		/// ILasFile or as the class.
		/// </summary>
		extern ISpatialReference ILasFile.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern IEnvelope ILasFile.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// From here on every ILasFile2 member is explicit. Several of them repeat ILasFile members
		/// under the second interface, so code holding a LasFileClass must cast to ILasFile2 to
		/// call them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILasFile2.GetVersion(out int pMajor, out int pMinor);
		extern int ILasFile2.PointDataFormat { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern double ILasFile2.NumberOfPointRecords { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ILasFile2.GetNumberOfPointsByReturn([In] int ReturnNumber);
		extern double ILasFile2.SizeInBytes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasFile2.HasRGB { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasFile2.HasGpsTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasFile2.IsStandardGpsTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IEnvelope ILasFile2.Extent { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		
		extern ISpatialReference ILasFile2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		
		/// <summary>
		/// NativeSpatialReference is a separate getter from SpatialReference on the same interface,
		/// and each returns its own interface pointer.
		/// </summary>
		extern ISpatialReference ILasFile2.NativeSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// These status flags are read-only booleans, evaluated by the COM object each time they
		/// are read.
		/// </summary>
		extern bool ILasFile2.IsFileMissing { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasFile2.IsFileValid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasFile2.HasPrjFile { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasFile2.HasStatistics { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern bool ILasFile2.NeedsUpdateStatistics { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILasStatistics ILasFile2.GetStatistics();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ILasHeaderInfo ILasFile2.GetHeaderInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ILasFile2.EstimatePointSpacing([In] bool bUseStatistics);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ILasFile2.EstimatePointCount([In][MarshalAs(UnmanagedType.Interface)] IGeometry pAOI);
		/// <summary>
		/// The BSTR returned by COM is marshalled into a managed string.
		/// </summary>
		extern string ILasFile2.Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
