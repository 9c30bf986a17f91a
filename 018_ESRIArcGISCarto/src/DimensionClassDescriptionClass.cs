/*
 * Wraps a creatable COM object, activated by the CLSID in the Guid attribute, that describes a
 * dimension feature class through read-only IObjectClassDescription and IFeatureClassDescription
 * properties. Every member is an extern getter that forwards to the native object. Strings come
 * back as BSTRs and the UID and IFields results as interface pointers.
 */
namespace ESRI.ArcGIS.Carto
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate))]
	[System.Runtime.InteropServices.Guid("38C48FE5-BCE6-43DE-81B4-B7C15BB4AE25")]
	public class DimensionClassDescriptionClass : ESRI.ArcGIS.Carto.DimensionClassDescription, ESRI.ArcGIS.Geodatabase.IObjectClassDescription, ESRI.ArcGIS.Geodatabase.IFeatureClassDescription
	{
		public extern virtual string Name
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public extern virtual string AliasName
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public extern virtual string ModelName
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public extern virtual bool ModelNameUnique
		{
			get;
		}
		/// <summary>
		/// InstanceCLSID and ClassExtensionCLSID return UID objects, not System.Guid values.
		/// </summary>
		public extern virtual ESRI.ArcGIS.esriSystem.UID InstanceCLSID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		public extern virtual ESRI.ArcGIS.esriSystem.UID ClassExtensionCLSID
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// RequiredFields returns an IFields collection object; callers that change it should check
		/// how the native object hands it out.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.IFields RequiredFields
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		public extern virtual ESRI.ArcGIS.Geodatabase.esriFeatureType FeatureType
		{
			get;
		}
		public extern virtual string ShapeFieldName
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
	}
}
