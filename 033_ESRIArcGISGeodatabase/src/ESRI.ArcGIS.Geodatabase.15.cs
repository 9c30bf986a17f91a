using System.Runtime.InteropServices;
using System;
using System.Collections.ObjectModel;
namespace ESRI.ArcGIS.Geodatabase
{
	#region GeneratedCode
	///<summary> 
	/// Represents a geodatabase table.
	///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("00D995C9-1B85-4E23-ADD2-162F887F3FF3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDEGdbTable6 : IDEGdbTable5
	{
		#region Properties
		///<summary> Returns whether the table has an Object ID. </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		bool HasOID{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns the name of the OID field as recorded in the database. </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		string OIDFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns the object's indexes collection. </summary>
		[System.Runtime.InteropServices.DispId(1610678276)]
		IIndexes Indexes{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the object's fields collection. </summary>
		[System.Runtime.InteropServices.DispId(1610678278)]
		IFields Fields{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the CLSID for the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		string CLSID{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns the extension's CLSID associated with this object. </summary>
		[System.Runtime.InteropServices.DispId(1610743810)]
		string EXTCLSID{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns a collection of properties pertaining to the object's extension. </summary>
		[System.Runtime.InteropServices.DispId(1610743812)]
		ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the name of the subtype fieldname. </summary>
		[System.Runtime.InteropServices.DispId(1610743814)]
		string SubtypeFieldName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns or sets the default subtype code for the table. </summary>
		[System.Runtime.InteropServices.DispId(1610743816)]
		int DefaultSubtypeCode{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns the collection that stores all possible subtypes for the object's class. </summary>
		[System.Runtime.InteropServices.DispId(1610743818)]
		ESRI.ArcGIS.esriSystem.IArray Subtypes{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns or sets the aliasname of the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743820)]
		string AliasName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns or sets the modelname of the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743822)]
		string ModelName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns the relates attached to the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743824)]
		ESRI.ArcGIS.esriSystem.IStringArray RelationshipClassNames{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the controller datasets attached to the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743826)]
		ESRI.ArcGIS.esriSystem.IArray ControllerMemberships{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary>
		///Returns whether the table has a Global ID.  
		///</summary>
		[System.Runtime.InteropServices.DispId(1610743828)]
		bool HasGlobalID{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns the name of the Global ID field as recoreded in the database. </summary>
		[System.Runtime.InteropServices.DispId(1610743830)]
		string GlobalIDFieldName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary>
		///Returns the name of the raster field.  
		///</summary>
		[System.Runtime.InteropServices.DispId(1610743832)]
		string RasterFieldName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary>
		///The name of the Versioned Feature Class's Versioned View.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		string VersionedViewName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary>
		///Collection of IAttributeRule objects associated with this IDEGdbClass.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610874880)]
		ESRI.ArcGIS.esriSystem.IArray AttributeRules{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary>
		///The GUID uniquely identifies a geodatabase in an enterprise database collection.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610940416)]
		System.Guid CatalogID{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary>
		///Collection of FieldGroup's associated with this IDEDataset.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610940418)]
		ESRI.ArcGIS.esriSystem.IArray FieldGroups{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary>
		///Returns whether the dataset has an Enhanced Attachment Fields.
		///</summary>
		[System.Runtime.InteropServices.DispId(1611005952)]
		bool IsEnhancedAttachmentsTable{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns whether the table has an Object ID with 64bit Integer types. </summary>
		[System.Runtime.InteropServices.DispId(1611071488)]
		bool HasOID64{get; [param: System.Runtime.InteropServices.In()] set;}
		#endregion
	}
	#endregion
	#region GeneratedCode
	///<summary> 
	/// Represents a geodatabase table.
	///</summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("15E8B324-175A-4F61-ACD7-7ECFE75007B0")]
    public interface IDEGdbTable7 : IDEGdbTable6
	{
		#region Properties
		///<summary> Returns whether the table has an Object ID. </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		bool HasOID{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns the name of the OID field as recorded in the database. </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		string OIDFieldName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns the object's indexes collection. </summary>
		[System.Runtime.InteropServices.DispId(1610678276)]
		IIndexes Indexes{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the object's fields collection. </summary>
		[System.Runtime.InteropServices.DispId(1610678278)]
		IFields Fields{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the CLSID for the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		string CLSID{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns the extension's CLSID associated with this object. </summary>
		[System.Runtime.InteropServices.DispId(1610743810)]
		string EXTCLSID{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns a collection of properties pertaining to the object's extension. </summary>
		[System.Runtime.InteropServices.DispId(1610743812)]
		ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the name of the subtype fieldname. </summary>
		[System.Runtime.InteropServices.DispId(1610743814)]
		string SubtypeFieldName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns or sets the default subtype code for the table. </summary>
		[System.Runtime.InteropServices.DispId(1610743816)]
		int DefaultSubtypeCode{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns the collection that stores all possible subtypes for the object's class. </summary>
		[System.Runtime.InteropServices.DispId(1610743818)]
		ESRI.ArcGIS.esriSystem.IArray Subtypes{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns or sets the aliasname of the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743820)]
		string AliasName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns or sets the modelname of the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743822)]
		string ModelName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary> Returns the relates attached to the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743824)]
		ESRI.ArcGIS.esriSystem.IStringArray RelationshipClassNames{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary> Returns the controller datasets attached to the object. </summary>
		[System.Runtime.InteropServices.DispId(1610743826)]
		ESRI.ArcGIS.esriSystem.IArray ControllerMemberships{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary>
		///Returns whether the table has a Global ID.  
		///</summary>
		[System.Runtime.InteropServices.DispId(1610743828)]
		bool HasGlobalID{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns the name of the Global ID field as recoreded in the database. </summary>
		[System.Runtime.InteropServices.DispId(1610743830)]
		string GlobalIDFieldName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary>
		///Returns the name of the raster field.  
		///</summary>
		[System.Runtime.InteropServices.DispId(1610743832)]
		string RasterFieldName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary>
		///The name of the Versioned Feature Class's Versioned View.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		string VersionedViewName{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;}
		///<summary>
		///Collection of IAttributeRule objects associated with this IDEGdbClass.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610874880)]
		ESRI.ArcGIS.esriSystem.IArray AttributeRules{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary>
		///The GUID uniquely identifies a geodatabase in an enterprise database collection.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610940416)]
		System.Guid CatalogID{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary>
		///Collection of FieldGroup's associated with this IDEDataset.
		///</summary>
		[System.Runtime.InteropServices.DispId(1610940418)]
		ESRI.ArcGIS.esriSystem.IArray FieldGroups{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		///<summary>
		///Returns whether the dataset has an Enhanced Attachment Fields.
		///</summary>
		[System.Runtime.InteropServices.DispId(1611005952)]
		bool IsEnhancedAttachmentsTable{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary> Returns whether the table has an Object ID with 64bit Integer types. </summary>
		[System.Runtime.InteropServices.DispId(1611071488)]
		bool HasOID64{get; [param: System.Runtime.InteropServices.In()] set;}
		///<summary>
		///Active Extension IDs collection.
		///</summary>
		[System.Runtime.InteropServices.DispId(1611137024)]
		ESRI.ArcGIS.esriSystem.IStringArray ActivationExtensionIDs{ [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;}
		#endregion
	}
	#endregion
}
