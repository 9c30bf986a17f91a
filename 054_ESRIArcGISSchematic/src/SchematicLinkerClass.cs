/*
 * Declares a managed wrapper for a COM class whose members are implemented outside .NET. Each
 * extern method passes its arguments, marshalled as COM interface pointers, to the underlying COM
 * object, and callers reach the methods through the interfaces the class implements.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// No class interface is generated, so COM clients reach these members only through the listed
	/// interfaces. ComImport with this Guid makes `new` create the COM object registered under that
	/// CLSID.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1AB13C9A-42DB-4AB7-9F07-DED8D72DC26F")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SchematicLinkerClass : SchematicLinker, ISchematicFeatureLinker, ISchematicInMemoryFeatureLinkerEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumObject FindObjectsFromSchematicFeature([In][MarshalAs(UnmanagedType.Interface)] ISchematicFeature Feature);
		/// <summary>
		/// CancelTracker is marked Optional, so callers may leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumSchematicFeature FindSchematicFeaturesInLayerFromObjects([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumObject EnumObject, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer, [In][Optional][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
		/// <summary>
		/// Both arguments are in-memory features, whereas Associate and Dissociate pair an
		/// in-memory feature with a geodatabase IObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReportAssociations([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature FromInMemoryFeature, [In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature ToInMemoryFeature);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Associate([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject Object);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Dissociate([In][MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject Object);
	}
}
