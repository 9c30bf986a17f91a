/*
 * Declares a managed proxy for a COM collection that pairs geometry collections with overposter
 * weights; Add, QueryItem and Clear all forward to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{

	[Guid("01C12B93-A3FB-11D2-A2FE-080009B6F22B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]	
	public class BarrierCollectionClass : BarrierCollection, IBarrierCollection
	{
		#region Class Factory Methods

		

		#region IBarrierCollection Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection Barriers
			, [In] ESRI.ArcGIS.Carto.esriBasicOverposterWeight Weight);

        /// <summary>
        /// Weight is marked Optional with a default of esriNoWeight in metadata, but because it is
        /// an out parameter a C# caller still has to supply a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
         public virtual extern void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometryCollection barrier
			, [Optional] [DefaultParameterValue(ESRI.ArcGIS.Carto.esriBasicOverposterWeight.esriNoWeight)] out ESRI.ArcGIS.Carto.esriBasicOverposterWeight Weight);

        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		#endregion

		#endregion
	}
}
