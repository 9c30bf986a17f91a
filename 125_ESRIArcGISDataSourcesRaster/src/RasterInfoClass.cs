/*
 * Declares a managed class bound to the COM class with the GUID below. Creating it with new asks
 * COM to create that class, and each extern member carries no managed body: the runtime forwards
 * the call to the native object, so all raster-description state lives there. Members of
 * IRasterInfo, IRasterInfo2 and IRasterInfo3 are mostly explicit interface implementations, so
 * callers must cast to the interface they need. A property repeated on several interfaces has one
 * declaration per interface here. Persistence comes through IPersistStream (binary stream) and
 * IXMLSerialize (XML), both also forwarded.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>  
	/// Represents a RasterInfo coclass.  RasterInfo contains the basic information of band of a RasterDataset.
	/// </summary> 
	/// <remarks>
	/// <para>RasterInfo describes the rectangular grids of pixels for each band. It defines the placement of the raster grids with respect to map space.
	/// The class has a large amount of read/write properties and some readonly properties for quick access to the raster information.</para>
	/// In addition to these, the class provides methods to access statistics and histograms associated with the raster bands.
	/// </remarks>
	/// <seealso cref="ESRI.ArcGIS.DataSourcesRaster.RasterInfo"/>
	/// <seealso cref="ESRI.ArcGIS.DataSourcesRaster.IRasterInfo"/>
	[ComImport()]
	[Guid("4F1E5FCA-2334-4280-B109-17B3CAF9290E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterInfoClass : IRasterInfo, IRasterInfo2, IRasterInfo3, RasterInfo, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, IPersist, IPersistStream, IXMLSerialize
	{
		#region IRasterInfo Members

		/// <summary>
		/// Public virtual, so it is reachable from a RasterInfoClass reference as well as through
		/// IRasterInfo; the raster is passed as a COM interface pointer, and what the native side
		/// reads from it is not visible here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		/// <summary>
		/// Takes no arguments, so it acts on the native object as a whole rather than on one band.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveStatsHistograms();

		/// <summary>
		/// The get_ and set_ pair mirrors a COM property accessor with a band parameter. C# cannot
		/// declare a named property that takes an argument, so the accessors are exposed as plain
		/// methods. The valid range of iBand is enforced natively, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterHistogram get_Histogram([In] int iBand);

		/// <summary>
		/// Setter half of the per-band histogram accessor. The histogram object is passed as an
		/// interface pointer, so the native object receives a reference to the caller's object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Histogram([In] int iBand, [In, MarshalAs(UnmanagedType.Interface)] IRasterHistogram ppHistogram);

		#endregion



		#region IRasterInfo2 Members

		/// <summary>
		/// IRasterInfo2 members start here and are explicit implementations. They are invisible on
		/// a RasterInfoClass variable until it is cast to IRasterInfo2, e.g.
		/// ((IRasterInfo2)info).Origin.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IPoint IRasterInfo2.Origin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// The block size and pyramid-level properties are plain ints passed by value in both
		/// directions, with no range checks in managed code.
		/// </summary>
		extern int IRasterInfo2.BlockWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IRasterInfo2.BlockHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IRasterInfo2.FirstPyramidLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IRasterInfo2.MaximumPyramidLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The transform is exchanged as an interface pointer, so reading it returns a reference to
		/// the native object rather than a managed copy.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGeodataXform IRasterInfo2.GeodataXform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Getter only on IRasterInfo2. Unlike NativeSpatialReference just below, it cannot be
		/// assigned through this interface; trying it does not compile.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference IRasterInfo2.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Extent and NativeExtent are separate properties with their own accessors. Both are
		/// readable and writable here, while on IRasterInfo NativeExtent is read-only.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IRasterInfo2.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		} 
		extern ESRI.ArcGIS.Geometry.ISpatialReference IRasterInfo2.NativeSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geometry.IEnvelope IRasterInfo2.NativeExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Cell size travels as an IPnt interface, so one object carries both the x and y sizes.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IPnt IRasterInfo2.CellSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Width and Height have no setter on any interface in this class, so callers cannot set
		/// them directly.
		/// </summary>
		extern int IRasterInfo2.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IRasterInfo2.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IRasterInfo2.BandCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.rstPixelType IRasterInfo2.PixelType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		} 
		/// <summary>
		/// Marshaled as a COM VARIANT, so the runtime type of the boxed value (for example int vs
		/// double, or an array) decides the VARIANT type the native side receives.
		/// </summary>
		extern object IRasterInfo2.NoData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern bool IRasterInfo2.Resampling
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern bool IRasterInfo2.SupportBandSelection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The .NET string is marshaled as a COM BSTR in both directions.
		/// </summary>
		extern System.String IRasterInfo2.Format
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		#endregion

		#region IRasterInfo3 Members

		
		/// <summary>
		/// IRasterInfo3 repeats every IRasterInfo2 property under its own explicit declaration.
		/// Code that casts to IRasterInfo3 therefore does not need IRasterInfo2.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IPoint IRasterInfo3.Origin
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern int IRasterInfo3.BlockWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IRasterInfo3.BlockHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IRasterInfo3.FirstPyramidLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int IRasterInfo3.MaximumPyramidLevel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.IGeodataXform IRasterInfo3.GeodataXform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geometry.ISpatialReference IRasterInfo3.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.Geometry.IEnvelope IRasterInfo3.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		} 
		extern ESRI.ArcGIS.Geometry.ISpatialReference IRasterInfo3.NativeSpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geometry.IEnvelope IRasterInfo3.NativeExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.IPnt IRasterInfo3.CellSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern int IRasterInfo3.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IRasterInfo3.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int IRasterInfo3.BandCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.rstPixelType IRasterInfo3.PixelType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		} 
		extern object IRasterInfo3.NoData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern bool IRasterInfo3.Resampling
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern bool IRasterInfo3.SupportBandSelection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern System.String IRasterInfo3.Format
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Explicit counterpart of the public Init above. Calls through an IRasterInfo3 reference
		/// land here, while calls on the class or IRasterInfo use the public virtual method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterInfo3.Init([In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterInfo3.RemoveStatsHistograms();

		/// <summary>
		/// This property and the ones after it are declared only on IRasterInfo3, so they require a
		/// cast to that interface.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IRasterLODInfos IRasterInfo3.LODInfos
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.IRasterColormap IRasterInfo3.Colormap
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.ITable IRasterInfo3.AttributeTable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Indexer taking a band number and yielding that band's statistics. It is written as
		/// info3[band] on an IRasterInfo3 reference, and both get and set pass the statistics
		/// object as an interface pointer.
		/// </summary>
		extern IRasterStatistics IRasterInfo3.this[[In] int iBand]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// The resampler is held by interface reference. Swapping it replaces the object the native
		/// side uses.
		/// </summary>
		extern IPixelResampler IRasterInfo3.PixelResampler
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Same IPnt shape as CellSize, carrying x and y values separately.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IPnt IRasterInfo3.MaximumCellSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
	
		
		#endregion

		/// <summary>
		/// This public method answers IPersist.GetClassID. The explicit declaration on the next
		/// line answers the same call made through IPersistStream, so both interfaces report the
		/// class identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		/// <summary>
		/// Forwarded to the native object; the void return means the dirty state is not returned as
		/// a value here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load reads the object's state from a COM stream. It is the counterpart of Save, so the
		/// stream is expected to contain data previously written by Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty follows the IPersistStream convention: nonzero asks the object to reset its
		/// dirty flag after writing, zero leaves it unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports through an out parameter the maximum number of bytes Save may write, as a 64-bit
		/// unsigned structure. Callers can use it to size a buffer before calling Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// XML persistence path. Serialize writes into the IXMLSerializeData container and
		/// Deserialize reads from one, so the two must be paired with the same data layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		/// <summary>
		/// Read-only string marshaled as a BSTR. Only the getter carries the InternalCall
		/// attribute, since the property has no setter.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

        /// <summary>
        /// The IRasterInfo properties are declared explicitly, each on a single line. Through
        /// IRasterInfo, CellSize, Extent and GeodataXform are read-write.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IPnt IRasterInfo.CellSize { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geometry.IEnvelope IRasterInfo.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.IGeodataXform IRasterInfo.GeodataXform { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern int IRasterInfo.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// On IRasterInfo NativeExtent has only a getter. Changing it requires a cast to
        /// IRasterInfo2 or IRasterInfo3, whose declarations include a setter.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope IRasterInfo.NativeExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only, like Height above, through IRasterInfo as on the other interfaces.
        /// </summary>
        extern int IRasterInfo.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
