/*
 * Declares the .NET side of a COM map-document class, whose extern members have no bodies and are
 * bound to the native object by COM interop. Callers check a document path, then New or Open it,
 * read maps, layers and views, and Save, SaveAs or Close it. Several methods take a document path
 * as a BSTR, and some parameters carry default values so callers may omit them.
 */
namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.Geometry;

using ESRI.ArcGIS.Display;


[Guid("2FE5E68E-3DA5-4BDA-BAF1-103C55115A1C")]
[ComImport()]
[TypeLibType(2)]
[ClassInterface((short)0)]
public class MapDocumentClass : MapDocument, IMapDocument
{
        /// <summary>
        /// These two getters are explicit IMapDocument implementations with InternalCall, so they
        /// are reachable only through the interface.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IActiveView ESRI.ArcGIS.Carto.IMapDocument.ActiveView { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern int ESRI.ArcGIS.Carto.IMapDocument.MapCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

	
	/// <summary>
	/// Each of these four queries takes a document path as a BSTR and returns a bool about that
	/// document.
	/// </summary>
	public virtual extern bool get_IsPresent([In, MarshalAs(UnmanagedType.BStr)] String sDocument);
	

	public virtual extern bool get_IsReadOnly([In, MarshalAs(UnmanagedType.BStr)] String sDocument);
	

	public virtual extern bool get_IsRestricted([In, MarshalAs(UnmanagedType.BStr)] String sDocument);
	

	public virtual extern bool get_IsPasswordProtected([In, MarshalAs(UnmanagedType.BStr)] String sDocument);
	

	public virtual extern void New([In, MarshalAs(UnmanagedType.BStr)] String sDocument);
	

	/// <summary>
	/// The password is optional for callers and is marshalled as a BSTR.
	/// </summary>
	public virtual extern void Open([In, MarshalAs(UnmanagedType.BStr)] String sDocument, [In, MarshalAs(UnmanagedType.BStr)] string bsPassword = "");
	

	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IMap get_Map([In]  int mapIndex);
	

	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern ILayer get_Layer([In]  int mapIndex, [In]  int layerIndex);
	

	public virtual extern void Close();
	

	/// <summary>
	/// Version numbers and a missing-info flag come back through in/out references rather than a
	/// return value.
	/// </summary>
	public virtual extern void GetVersionInfo([In, Out]  ref bool versionInfoMissing, [In, Out]  ref int lMajor, [In, Out]  ref int lMinor, [In, Out]  ref int lRevision, [In, Out]  ref int lBuild);
	

	public virtual extern void ReplaceContents([In, MarshalAs(UnmanagedType.Interface)] IMxdContents pObject);
	

	public virtual extern void SetActiveView([In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView);
	

	/// <summary>
	/// Both flags default to true, so a bare Save() uses relative paths and creates a thumbnail.
	/// </summary>
	public virtual extern void Save([In]  bool bUseRelativePaths = true, [In]  bool bCreateThumnbail = true);
	

	/// <summary>
	/// SaveAs takes a target path first and then the same two flags with the same defaults as Save.
	/// </summary>
	public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] String sDocument, [In]  bool bUseRelativePaths = true, [In]  bool bCreateThumnbail = true);
	
}
}
