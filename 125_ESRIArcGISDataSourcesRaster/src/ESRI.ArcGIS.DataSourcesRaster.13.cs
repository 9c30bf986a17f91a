/*
 * Declares managed wrappers over three COM coclasses: one that opens, creates, recognizes, copies
 * and moves raster workspaces, one that applies an IGeodataXform to 3D points, and one that reads
 * pixel blocks from a raster through a configurable resampler and tolerance. Each class has
 * ComImport and a Guid, so constructing it creates the COM object with that class id. Every member
 * is an extern InternalCall with no managed body, so the runtime forwards each call to that
 * object. The marshalling attributes decide how strings, interface pointers and structs cross the
 * boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	#region CoClasses  

	#region RasterWorkspaceFactoryClass
	/// <summary>
	/// Raster Workspace Factory
	/// </summary>
	[ComImport]
	[Guid("4c91d963-3390-11d2-8d25-0000f8780535")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterWorkspaceFactoryClass : RasterWorkspaceFactory, IWorkspaceFactory, IWorkspaceFactory2, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		#region Overridden Class Methods
		/// <summary>
		/// Strings are passed as BSTRs and interfaces as COM interface pointers; hWnd is an int
		/// typed as OLE_HANDLE, a window handle passed as a number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IWorkspace Open([MarshalAs(UnmanagedType.Interface), In] IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);
		/// <summary>
		/// The fileName is marshalled as a BSTR, so a null string reaches the COM side as a null
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IWorkspace OpenFromFile([MarshalAs(UnmanagedType.BStr), In] string fileName, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);
		/// <summary>
		/// Returns an IWorkspaceName for the new workspace rather than an opened IWorkspace; to use
		/// it, the caller opens it in a separate step.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IWorkspaceName Create([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);
		/// <summary>
		/// Takes a parent directory plus an IFileNames list and asks whether they hold a workspace;
		/// GetWorkspaceName below takes the same pair of arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool ContainsWorkspace([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IWorkspaceName GetWorkspaceName([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  UID GetClassID();
		/// <summary>
		/// The COM bool result is marshalled back to a managed bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool IsWorkspace([MarshalAs(UnmanagedType.BStr), In] string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IPropertySet ReadConnectionPropertiesFromFile([MarshalAs(UnmanagedType.BStr), In] string fileName);
		/// <summary>
		/// Marked SpecialName because it is the getter of a COM property exposed as a plain method;
		/// plural asks for the plural form of the description.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string get_WorkspaceDescription([In] bool plural);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern  esriWorkspaceType get_WorkspaceType();
		/// <summary>
		/// The copy's name comes back through the out parameter, apart from the bool result, so a
		/// caller should read both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Copy([MarshalAs(UnmanagedType.Interface), In] IWorkspaceName WorkspaceName, [MarshalAs(UnmanagedType.BStr), In] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Move([MarshalAs(UnmanagedType.Interface), In] IWorkspaceName WorkspaceName, [MarshalAs(UnmanagedType.BStr), In] string destinationFolder);
		#endregion
		/// <summary>
		/// These explicit IWorkspaceFactory2 members run only when the object is called through an
		/// IWorkspaceFactory2 reference; each forwards to the same COM object as the public method
		/// with the same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspace IWorkspaceFactory2.Open([MarshalAs(UnmanagedType.Interface), In] IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspace IWorkspaceFactory2.OpenFromFile([MarshalAs(UnmanagedType.BStr), In] string fileName, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspaceName IWorkspaceFactory2.Create([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ConnectionProperties, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.ContainsWorkspace([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IWorkspaceName IWorkspaceFactory2.GetWorkspaceName([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames fileNames);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern UID IWorkspaceFactory2.GetClassID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.IsWorkspace([MarshalAs(UnmanagedType.BStr), In] string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPropertySet IWorkspaceFactory2.ReadConnectionPropertiesFromFile([MarshalAs(UnmanagedType.BStr), In] string fileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IWorkspaceFactory2.get_WorkspaceDescription([In] bool plural);
		/// <summary>
		/// Unlike the public get_WorkspaceType method, this is a real property, so callers holding
		/// an IWorkspaceFactory2 read it as .WorkspaceType.
		/// </summary>
		extern esriWorkspaceType IWorkspaceFactory2.WorkspaceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.Copy([MarshalAs(UnmanagedType.Interface), In] IWorkspaceName WorkspaceName, [MarshalAs(UnmanagedType.BStr), In] string destinationFolder, [MarshalAs(UnmanagedType.Interface)] out IWorkspaceName workspaceNameCopy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IWorkspaceFactory2.Move([MarshalAs(UnmanagedType.Interface), In] IWorkspaceName WorkspaceName, [MarshalAs(UnmanagedType.BStr), In] string destinationFolder);

		/// <summary>
		/// OpenFromString takes a connection string in place of a property set or file; it is
		/// public only and has no explicit IWorkspaceFactory2 twin in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  IWorkspace OpenFromString([MarshalAs(UnmanagedType.BStr), In] string connectStr, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);

		/// <summary>A method of the ISupportErrorInfo interface.</summary>
		/// <param name="riid">A System.Guid structure.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo ([In] ref System.Guid riid);
	    /// <summary>
	    /// Gives the IWorkspaceFactory view its WorkspaceType property getter, which is forwarded
	    /// to the COM object in the same way.
	    /// </summary>
	    extern esriWorkspaceType IWorkspaceFactory.WorkspaceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
	#endregion

	#region RasterXformHelperClass
	/// <summary>
	/// COM wrapper whose two methods run a geodata xform over 3D points in the given direction,
	/// either from a raw point buffer or from an IPointCollection.
	/// </summary>
	[ComImport]
	[Guid("001a7aad-3acf-4d06-86fb-f9f0e7ed2016")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterXformHelperClass : RasterXformHelper, IRasterXformHelper
	{
		/// <summary>
		/// npts is the number of points, and pPoints is passed by reference as the first WKSPointZ,
		/// so the native side gets an address rather than a copy. The points are marshalled [In],
		/// so results the native side writes into them are not guaranteed to reach a caller's copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Transform3D([MarshalAs(UnmanagedType.Interface), In] IGeodataXform pXf, [In] esriTransformDirection direction, [In] int npts, [ComAliasName("esriSystem.WKSPointZ"), In] ref WKSPointZ pPoints);
		/// <summary>
		/// Works on an IPointCollection in place of a raw point buffer, so no point count is
		/// passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Transform3DPoints([MarshalAs(UnmanagedType.Interface), In] IGeodataXform pXf, [In] esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface), In] IPointCollection pPoints);
	}
	#endregion

	#region RasterXformerClass
	/// <summary>
	/// COM wrapper that fills pixel blocks from a raster. The IRasterXformer2 view adds an
	/// approximation tolerance, a pixel resampler and a write-only Raster property.
	/// </summary>
	[ComImport]
	[Guid("779bcaad-7557-4aae-a2a9-1a4b19573ad4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterXformerClass : RasterXformer, IRasterXformer, IRasterXformer2, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Update([MarshalAs(UnmanagedType.Interface), In] IRaster pRaster);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Read([MarshalAs(UnmanagedType.Interface), In] IPnt tlc, [MarshalAs(UnmanagedType.Interface), In] IPixelBlock pPixelBlock);

		/// <summary>
		/// Get and set are both forwarded to the COM object; a value set here is not stored on the
		/// managed side.
		/// </summary>
		extern double IRasterXformer2.ApproximationTolerance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern IPixelResampler IRasterXformer2.PixelResampler
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Has only a setter, so the assigned raster cannot be read back through this interface.
		/// </summary>
		extern IRaster IRasterXformer2.Raster
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}
		/// <summary>
		/// Same Update and Read as the public methods, reached when the object is called through an
		/// IRasterXformer2 reference; tlc is the point passed with the pixel block to fill.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterXformer2.Update([MarshalAs(UnmanagedType.Interface), In] IRaster pRaster);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterXformer2.Read([MarshalAs(UnmanagedType.Interface), In] IPnt tlc, [MarshalAs(UnmanagedType.Interface), In] IPixelBlock pPixelBlock);

		/// <summary>A method of the ISupportErrorInfo interface.</summary>
		/// <param name="riid">A System.Guid structure.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo ([In] ref System.Guid riid);
	}
	#endregion
	#endregion

}
