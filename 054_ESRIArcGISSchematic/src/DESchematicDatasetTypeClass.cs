/*
 * A managed wrapper for the COM coclass that describes the schematic dataset type. It can build
 * output data elements and geoprocessing values from text or paths, and it validates types and
 * values. It also supplies browse filters and display and help details, and it supports cloning.
 * Every member is an extern InternalCall, so the work is done by the COM object, and string and
 * interface arguments are marshaled as BSTRs and interface pointers.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// COM activates the coclass with this CLSID when the class is constructed.
	/// ClassInterfaceType.None means callers reach its members only through the interfaces listed
	/// on the class.
	/// </summary>
	[Guid("9E01D113-9BD4-40C2-9A67-EACCC3C62FD6")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DESchematicDatasetTypeClass : DESchematicDatasetType, IDESchematicDatasetType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// Takes a catalog path and an optional workspace, both as BSTRs, and returns the new
		/// element as an IDataElement interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IDataElement CreateOutputDataElement([In] [MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In] [MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);
		/// <summary>
		/// OpenGxObjectFilters and SaveGxObjectFilters are read-only IArray pointers that hold the
		/// browse filters for opening and for saving.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IArray OpenGxObjectFilters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern ESRI.ArcGIS.esriSystem.IArray SaveGxObjectFilters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Name and the properties after it have getters only, so the type object exposes fixed
		/// descriptive data and offers no way to change it.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// ControlCLSID is returned as a UID object rather than a Guid.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID ControlCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern ESRI.ArcGIS.esriSystem.IName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// HelpContext is a plain int, so it needs no MarshalAs attribute.
		/// </summary>
		public virtual extern int HelpContext
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		public virtual extern string MetadataFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// CreateValue parses the given text into a new IGPValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([In] [MarshalAs(UnmanagedType.BStr)] string text);
		/// <summary>
		/// Both validation methods return their result as an IGPMessage. ValidateValue checks a
		/// value against the IGPDomain that is passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
		/// <summary>
		/// IClone members are passed as interface pointers, and Clone returns the new object as
		/// IClone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}
}
