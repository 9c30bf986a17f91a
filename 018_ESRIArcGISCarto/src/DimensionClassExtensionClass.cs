/*
 * Wraps a creatable COM class extension, activated by its Guid, that is driven through several
 * interfaces. IClassExtension supplies a setup and teardown pair, Init and Shutdown.
 * IObjectClassEvents supplies create, delete and change notifications for single objects.
 * IPersistCustomFeaturesExtension supplies stream-based save and load for the whole class and for
 * single features. Every member is extern and forwards to the native instance, which holds all the
 * state.
 */
namespace ESRI.ArcGIS.Carto
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
	[System.Runtime.InteropServices.Guid("48F935E2-DA66-11D3-80CE-00C04F601565")]
	public class DimensionClassExtensionClass : ESRI.ArcGIS.Carto.DimensionClassExtension, ESRI.ArcGIS.Geodatabase.IClassExtension, ESRI.ArcGIS.Carto.IDimensionClassExtension, ESRI.ArcGIS.Carto.IDimensionClassExtension2, ESRI.ArcGIS.Geodatabase.IFeatureClassExtension, ESRI.ArcGIS.Geodatabase.IObjectClassExtension, ESRI.ArcGIS.Geodatabase.IObjectClassEvents, ESRI.ArcGIS.Geodatabase.IPersistCustomFeaturesExtension
	{
		/// <summary>
		/// Init receives the class helper and extension property set; Shutdown is its counterpart
		/// in IClassExtension. Neither has a managed body here.
		/// </summary>
		public extern virtual void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IClassHelper ClassHelper, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties);
		public extern virtual void Shutdown();
		public extern virtual void UpdateProperties();
		public extern virtual void ResetProperties();
		/// <summary>
		/// OnCreate, OnDelete and OnChange each take a single IObject. They return void, so any
		/// response is a side effect in the native object.
		/// </summary>
		public extern virtual void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
		public extern virtual void OnDelete([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
		public extern virtual void OnChange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
		public extern virtual void SaveClass([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream stream);
		/// <summary>
		/// canLoad is passed by ref, so the value is both read and written: the caller supplies it
		/// and the extension may change it before returning. SaveClass is the matching writer on an
		/// IStream.
		/// </summary>
		public extern virtual void LoadClass([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream stream, ref bool canLoad);
		/// <summary>
		/// SaveFeature and LoadFeature pair a stream with one IFeature, so per-feature data travels
		/// separately from the class-level data written by SaveClass.
		/// </summary>
		public extern virtual void SaveFeature([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream stream, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
		public extern virtual void LoadFeature([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream stream, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
	}
}
