/*
 * Declares the managed wrapper class for the COM manager object. Its calls return
 * IRevCNTCollection objects built from a workspace: the complete set, those for one feature class
 * by name, or those for a feature class and a subtype code. A separate call tests whether a
 * workspace includes PLTS tables.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7456187A-3073-4A01-A30E-93965BF1EFDE")]
	[ComImport]
	public class RevCNTManagerClass : RevCNTManager, IRevCNTManager
	{
		/// <summary>
		/// Returns a managed bool converted from the COM result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool WorkspaceIncludesPLTSTables(IWorkspace workspace);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IRevCNTCollection GetCompleteCNTCollection(IWorkspace workspace);

		/// <summary>
		/// FCName is marshalled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IRevCNTCollection GetCNTCollectionForFeatureClass(IWorkspace workspace, [MarshalAs(UnmanagedType.BStr)] string FCName);
		
		/// <summary>
		/// subtypeCode is passed as a plain int alongside the feature class name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IRevCNTCollection GetCNTCollectionForFCAndSubtype(IWorkspace workspace, [MarshalAs(UnmanagedType.BStr)] string FCName, int subtypeCode);
	}
}
