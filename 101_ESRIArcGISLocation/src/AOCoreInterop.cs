#pragma warning disable 1591

namespace ESRI.ArcGIS.Location
{

	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
 
	/// <summary>
	/// Provides methods to extract part of the composite locator.
	/// </summary>
	[Guid("2FB93F90-E054-4173-BE67-698FC80B99DC")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILocatorExtraction
	{
		/// <summary>
		/// Extracts part of locator.
		/// </summary>
		/// <param name="envelope">An IEnvelope.</param>
		/// <param name="whereClause">A System.String.</param>
		/// <param name="outputPath">A System.String.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExtractPartOfLocator([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope, [MarshalAs(UnmanagedType.BStr)] string whereClause, [MarshalAs(UnmanagedType.BStr)] string outputPath);
	}
 
	/// <summary>
	/// Provides methods to extract part of the composite locator.
	/// </summary>
	[Guid("4F47196E-7605-4ADB-AC47-EBB54CBAA858")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILocatorExtraction2 : ILocatorExtraction
	{
		/// <summary>
		/// Extracts part of locator.
		/// </summary>
		/// <param name="envelope">An IEnvelope.</param>
		/// <param name="whereClause">A System.String.</param>
		/// <param name="outputPath">A System.String.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ExtractPartOfLocator([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope, [MarshalAs(UnmanagedType.BStr)] string whereClause, [MarshalAs(UnmanagedType.BStr)] string outputPath);
		/// <summary>
		/// Extracts the part of locator by geometry.
		/// </summary>
		/// <param name="border">An IGeometry.</param>
		/// <param name="whereClause">A System.String.</param>
		/// <param name="outputPath">A System.String.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExtractPartOfLocatorByGeometry([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry border, [MarshalAs(UnmanagedType.BStr)] string whereClause, [MarshalAs(UnmanagedType.BStr)] string outputPath);
	}
 
	/// <summary>
	/// This interface provides access to locators within a workspace used by geocoding services.
	/// </summary>
	[Guid("E0F10B76-EB7C-11D2-9F47-00C04F8ED1C4")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILocatorManager
	{
		/// <summary>
		/// Returns all possible locators in a workspace.
		/// </summary>
		/// <param name="wks">A Geodatabase.IWorkspace</param>
		/// <returns>A LocatorWorkspace</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ILocatorWorkspace GetLocatorWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace wks);
		/// <summary>
		/// Returns all possible locators for a specified path.
		/// </summary>
		/// <param name="Path">A System.String</param>
		/// <returns>A LocatorWorkspace</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ILocatorWorkspace GetLocatorWorkspaceFromPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
		/// <summary>
		/// Check for a locator attached to a feature layer or geodataset.
		/// </summary>
		/// <param name="datasetName">An IDatasetName</param>
		/// <returns>A Boolean</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasLocatorAttached([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDatasetName datasetName);
		/// <summary>
		/// Gets an AttachedLocator object of a specified feature layer or geodataset.
		/// </summary>
		/// <param name="dataset">An IDataset</param>
		/// <returns>An AttachedLocator</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        IAttachedLocator GetLocatorFromDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset dataset);
	}
 
	/// <summary>
	/// This interface provides access to locators within a workspace used by geocoding services.
	/// </summary>
	[Guid("08FC0263-7A3F-4F34-9FEA-975B9B5E16C8")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILocatorManager2 : ILocatorManager
	{
		/// <summary>
		/// Returns all possible locators in a workspace.
		/// </summary>
		/// <param name="wks">A Geodatabase.IWorkspace</param>
		/// <returns>A LocatorWorkspace</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.Geodatabase.ILocatorWorkspace GetLocatorWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace wks);
		/// <summary>
		/// Returns all possible locators for a specified path.
		/// </summary>
		/// <param name="Path">A System.String</param>
		/// <returns>A LocatorWorkspace</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        new ESRI.ArcGIS.Geodatabase.ILocatorWorkspace GetLocatorWorkspaceFromPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
		/// <summary>
		/// Check for a locator attached to a feature layer or geodataset.
		/// </summary>
		/// <param name="datasetName">An IDatasetName</param>
		/// <returns>A Boolean</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool HasLocatorAttached([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDatasetName datasetName);
		/// <summary>
		/// Gets an AttachedLocator object of a specified feature layer or geodataset.
		/// </summary>
		/// <param name="dataset">An IDataset</param>
		/// <returns>An AttachedLocator</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        new IAttachedLocator GetLocatorFromDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset dataset);
		/// <summary>
		/// Returns all possible locators in a server connection.
		/// </summary>
		/// <param name="serverConnection">The GIS server connection name.</param>
		/// <returns>A LocatorWorkspace</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ILocatorWorkspace GetAGSLocatorWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IAGSServerConnectionName serverConnection);
	}
 
	/// <summary>
	/// Name of locator workspace.
	/// </summary>
	[Guid("F47BB961-8885-4CDC-9C85-00BE5DD6D903")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILocatorWorkspaceName2 : ESRI.ArcGIS.Geodatabase.ILocatorWorkspaceName
	{
		/// <summary>
		/// Gets or sets the path to the locator(s).
		/// </summary>
		/// <value>The path.</value>
		[DispId(1610678272)]
		string Path
		{
            // Because the interface is IUnknown-based, each accessor takes a vtable slot in
            // declaration order. Here that is get then set for each property, so moving or
            // removing an accessor shifts every later slot and calls the wrong native method.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return:MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter passes the path as a BSTR that the marshaler allocates for the call.
            // Without the BStr attribute the native side would receive a different string layout.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Gets or sets the IWorkspaceName are we looking at.
		/// </summary>
		/// <value>The workspace name.</value>
		[DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName
		{
            // The DispIds in this interface step by two (1610678272, 1610678274, 1610678276)
            // because Path and WorkspaceName each have a getter and a setter. Type then follows at
            // 1610678276.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return:MarshalAs(UnmanagedType.Interface)]
            get;
            // The workspace name is passed as an interface pointer. The native side holds its own
            // reference, so releasing the managed wrapper afterwards does not release the native
            // object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Gets the locator workspace type.
		/// </summary>
		/// <value>The type.</value>
		[DispId(1610678276)]
		ESRI.ArcGIS.Geodatabase.esriLocatorWorkspaceType Type
		{
            // Type is read-only, so it has a single vtable slot and no setter. Adding a setter
            // here would add a slot the native object does not implement.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
		}
	}
 
	/// <summary>
	/// Represents an event when an object changes within a class.
	/// </summary>
	/// <param name="obj">a Geodatabase.IObject</param>
	[ComVisible(false)]
	public delegate void IObjectClassEvents_OnChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
 
	/// <summary>
	/// Represents an event when creating an object within a class.
	/// </summary>
	/// <param name="obj">a Geodatabase.IObject</param>
	[ComVisible(false)]
	public delegate void IObjectClassEvents_OnCreateEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
 
	/// <summary>
	/// Represents an event when deleting an object from a class.
	/// </summary>
	/// <param name="obj">A Geodatabase.IObject</param>
	[ComVisible(false)]
	public delegate void IObjectClassEvents_OnDeleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject obj);
 
	/// <summary>
	/// Represents an event when a ObjectClass behavior changes.
	/// </summary>
	[ComVisible(false)]
	public delegate void IObjectClassSchemaEvents_OnBehaviorChangedEventHandler();
 
	/// <summary>
	/// Provides access to members that controls reference data spatial field.
	/// </summary>
	[Guid("BA6A5D84-10C7-11D4-9F7C-00C04F8ED1C4")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReferenceDataFieldEdit : IReferenceDataField
	{
		/// <summary>
		/// Gets the display name for a ReferenceDataField.
		/// </summary>
		/// <value>The display name.</value>
		[DispId(1610678272)]
		string DisplayName
		{
			// This interface declares only getters, so its DispIds step by one (1610678272 through
			// 1610678277) rather than by two.
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return:MarshalAs(UnmanagedType.BStr)]
            get;
        }

		/// <summary>
		/// Gets the internal name for a ReferenceDataField.
		/// </summary>
		/// <value>The internal name.</value>
		[DispId(1610678273)]
		string InternalName
		{
			// The returned BSTR is turned into a managed string and the native buffer is freed by
			// the marshaler. Callers get a copy and must not expect changes to it to reach the
			// field.
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return:MarshalAs(UnmanagedType.BStr)]
            get;
        }

		/// <summary>
		/// Provides access to whether the ReferenceDataField is ObjectID.
		/// </summary>
		/// <value><c>true</c> if this field is ObjectID; otherwise, <c>false</c>.</value>
		[DispId(1610678274)]
		bool IsObjectID
		{
            // The bool is returned without a MarshalAs attribute. On a COM interface method it
            // therefore uses the default COM Boolean marshaling rather than a one-byte value.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

		/// <summary>
		/// Provides access to whether the ReferenceDataField is Shape.
		/// </summary>
		/// <value><c>true</c> if this field is Shape; otherwise, <c>false</c>.</value>
		[DispId(1610678275)]
		bool IsShape
		{
            // The accessor order here must match the native vtable. Inserting a member above this
            // one breaks every call to Name and Required.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

		/// <summary>
		/// Gets the ReferenceDataField name.
		/// </summary>
		/// <value>The name.</value>
		[DispId(1610678276)]
		string Name
		{
			// Name sits at DispId 1610678276, between IsShape and Required. Late-bound callers
			// that dispatch by id depend on these exact numbers.
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return:MarshalAs(UnmanagedType.BStr)]
            get;
		}

		/// <summary>
		/// Gets whether this ReferenceDataField is required.
		/// </summary>
		/// <value><c>true</c> if required; otherwise, <c>false</c>.</value>
		[DispId(1610678277)]
		bool Required
		{
            // Required is the last slot of this interface. New members can only be appended after
            // it without shifting existing slots.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
	}
 
	/// <summary>
	/// Provides access to members that control reference data spatial index.
	/// </summary>
	[Guid("BA6A5D81-10C7-11D4-9F7C-00C04F8ED1C4")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReferenceDataIndexEdit : IReferenceDataIndex
	{
		/// <summary>
		/// Gets the display name of a reference data index.
		/// </summary>
		[DispId(1610678272)]
		string DisplayName
		{
			// This interface is marked hidden in the type library, but the attribute affects only
			// browsing tools. The vtable layout and the calls through it are unchanged.
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return:MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Gets the internal name of a reference data index.
        /// </summary>
        /// <value>The name.</value>
		[DispId(1610678273)]
		string Name
		{
			// Name gets DispId 1610678273 here, whereas the Name in the field interface uses
			// 1610678276. Ids are scoped per interface and must not be copied between them.
			[MethodImpl(MethodImplOptions.InternalCall)]
            [return:MarshalAs(UnmanagedType.BStr)]
            get;
        }

		/// <summary>
		/// Gets a value indicating whether the reference data index exists.
		/// </summary>
		[DispId(1610678274)]
		bool Exists
		{
			// Exists is a getter-only slot placed before Build, so Build keeps the next method
			// slot. Reordering these two would make a call to Exists invoke Build.
			[MethodImpl(MethodImplOptions.InternalCall)]
            get;
		}

		/// <summary>
		/// Provides access to building a reference data index.
		/// </summary>
		/// <param name="configKeyword">The descriptive name for the locator definition you are using.</param>
		/// <param name="cancelTracker">An ITrackCancel used to monitor the cancellation status of the build process.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Build([In, MarshalAs(UnmanagedType.BStr)] string configKeyword, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
	}
 
	/// <summary>
	/// Provides methods to perform reverse geocoding.
	/// </summary>
	[Guid("5AF33731-8B62-4DD7-897C-FAACC0CD575E")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IReverseGeocoding
	{
		/// <summary>
		/// Reverse Geocode a point.
		/// </summary>
		/// <param name="location">The location.</param>
		/// <param name="bReturnIntersection">if set to <c>true</c> return intersections.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return:MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IPropertySet ReverseGeocode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint location, [In] bool bReturnIntersection);
	}
 
	/// <summary>
	/// Provides methods to configure route layers.
	/// </summary>
	[Guid("B7C2FF32-CCAA-4DE6-8F2E-4D697D10D52B")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRouteLayerExtension
	{
		/// <summary>
		/// Sets the name of the route ID field.
		/// </summary>
		/// <param name="layer">The route event layer.</param>
		/// <param name="fieldName">The route ID field name.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRouteIDFieldName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer layer, [In, MarshalAs(UnmanagedType.BStr)] string fieldName);
	}
 
	/// <summary>
	/// Provides methods to create geometries from linear-reference properties.
	/// </summary>
	[Guid("A1E3811C-2055-11D4-9FC1-00C04F6BDF06")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRouteLocator
	{
		/// <summary>
		/// Returns the geometry from route locations.
		/// </summary>
		/// <param name="routeLocation">An IRouteLocation.</param>
		/// <param name="result">An IGeometry containing the result.</param>
		/// <param name="LocatingError">The geodatabase locating error.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Locate([In, MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry result, out ESRI.ArcGIS.Geodatabase.esriLocatingError LocatingError);
		/// <summary>
		/// Locates row.
		/// </summary>
		/// <param name="EventProperties">The event properties object used in coordinate creation where appropriate.</param>
		/// <param name="row">The row with linear-reference properties.</param>
		/// <param name="result">An Geometry.That is the result of the operation.</param>
		/// <param name="LocatingError">An Geodatabase.esriLocatingError describing the outcome.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LocateRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRouteEventProperties EventProperties, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry result, out ESRI.ArcGIS.Geodatabase.esriLocatingError LocatingError);
		/// <summary>
		/// Returns the geometry of a specified route.
		/// </summary>
		/// <param name="routeLocation">An IRouteLocation that identifies a route.</param>
		/// <param name="routeGeometry">An IGeometry that will be set to the geometry of the route.</param>
		/// <param name="LocatingError">An esriLocatingError.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRouteGeometry([In, MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry routeGeometry, out ESRI.ArcGIS.Geodatabase.esriLocatingError LocatingError);
	}
}
