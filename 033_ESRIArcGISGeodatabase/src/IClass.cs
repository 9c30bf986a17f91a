/*
 * Declares a COM interface for finding, adding and removing fields and indexes and for reading
 * class metadata such as the object ID field and extension objects.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System.Runtime.InteropServices;

	[Guid("1AFCDB32-AC09-11D2-8A1E-006097AFF44E")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IClass {
		int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
		void AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		void DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
		void AddIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
		void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
	    /// <summary>
	    /// Properties occupy vtable slots after the five methods, in declaration order, so
	    /// inserting or moving members breaks calls on the native object.
	    /// </summary>
	    IFields Fields { get; }
	    ESRI.ArcGIS.Geodatabase.IIndexes Indexes { get; }
	    bool HasOID { get; }
	    string OIDFieldName { get; }
	    ESRI.ArcGIS.esriSystem.UID CLSID { get; }
	    ESRI.ArcGIS.esriSystem.UID EXTCLSID { get; }
	    object Extension { get; }
	    ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties { get; }
	}
}
