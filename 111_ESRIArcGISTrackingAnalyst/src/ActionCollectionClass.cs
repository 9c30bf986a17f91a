/*
 * Wraps a COM class so managed code can use it. The class has no method bodies: every member is an
 * extern that the runtime forwards to the single COM object created from the class Guid. That one
 * object holds the index-based list operations, the settings, the layer and feature-class queries,
 * the evaluation counters, stream persistence, cloning and document-version conversion. Any state
 * is shared across all of these calls. The IActionCollection2 members are explicit interface
 * implementations on the same object, so callers holding that interface and callers holding the
 * class reach one instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// The Guid is the CLSID: with ComImport, `new ActionCollectionClass()` asks COM to create that
	/// class. Casting to any listed interface becomes a QueryInterface call on it. With
	/// ClassInterfaceType.None, COM clients see only the listed interfaces and no class interface.
	/// FCanCreate records that the type library marks the class as creatable.
	/// </summary>
	[Guid("4C48C64E-9199-11D5-B7FE-00010265ADC5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ActionCollectionClass : ActionCollection, ESRI.ArcGIS.Carto.IActionCollection, IActionCollection2, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Carto.IAction, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, IActionUpdate, ESRI.ArcGIS.Carto.IActionState, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// The runtime supplies the body, so the call goes through the COM vtable. Without
		/// PreserveSig, a failing HRESULT is thrown as an exception instead of being returned.
		/// piAction crosses as a COM interface pointer. nIndex is passed unchanged, and the COM
		/// object decides which index values it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction, [In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Remove([In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move([In] int nSourceIndex, [In] int nDestinationIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveAll();
		/// <summary>
		/// The COM method's [out, retval] slot becomes this return value. The interface pointer
		/// comes back wrapped in a runtime callable wrapper, so later calls on it also go to native
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IAction get_Action([In] int nIndex);
		/// <summary>
		/// On the class surface, property accessors appear as plain get_/set_ methods. Through
		/// IActionCollection2 the same names appear as C# properties further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_Count();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Find([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MaximumDepth();
		/// <summary>
		/// The value is passed by value into the COM setter. Range checks, if any, happen on the
		/// native side and show up here only as an exception from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_MaximumDepth([In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_NextActionNumber();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_NextActionNumber([In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern ESRI.ArcGIS.Carto.enumActionCategory get_ExclusionCategory();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ExclusionCategory([In] ESRI.ArcGIS.Carto.enumActionCategory pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_ActionCount();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_EnabledActionCount();
		/// <summary>
		/// The bool return is marshaled from the COM result, and piFeatureClass crosses as an
		/// interface pointer. The same marshaling applies to the two layer methods below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool DependsUponFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool DisableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ReenableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CheckLayers([In] bool bRebuildGeometry);
		/// <summary>
		/// These explicit IActionCollection2 implementations are reachable only through an
		/// IActionCollection2 reference. They fill that interface's vtable slots, while the public
		/// virtual methods above serve the class surface. If a signature changes on one side and
		/// not the other, the two call paths no longer match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IActionCollection2.Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction, [In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IActionCollection2.Remove([In] int nIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IActionCollection2.Move([In] int nSourceIndex, [In] int nDestinationIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IActionCollection2.RemoveAll();
		/// <summary>
		/// IActionCollection2 presents the item accessor as a read-only indexer, so callers write
		/// ((IActionCollection2)c)[i] instead of calling a get_ method. The result is marshaled as
		/// an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IAction IActionCollection2.this[[In] int nIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern int IActionCollection2.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IActionCollection2.Find([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IAction piAction);
		/// <summary>
		/// [param: In] on each setter marks the value as input-only, so nothing is copied back to
		/// the caller after the COM call.
		/// </summary>
		extern int IActionCollection2.MaximumDepth
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern int IActionCollection2.NextActionNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern ESRI.ArcGIS.Carto.enumActionCategory IActionCollection2.ExclusionCategory
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern int IActionCollection2.ActionCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		extern int IActionCollection2.EnabledActionCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IActionCollection2.DependsUponFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass piFeatureClass);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IActionCollection2.DisableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IActionCollection2.ReenableActionsUsingLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer piLayer);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IActionCollection2.CheckLayers([In] bool bRebuildGeometry);
		/// <summary>
		/// bstrName is marshaled as a BSTR, and a null string crosses as a null BSTR. How the name
		/// is matched is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ActionNameExists([In] [MarshalAs(UnmanagedType.BStr)] string bstrName);
		/// <summary>
		/// Declared void, so a success HRESULT completes normally and only a failure HRESULT
		/// becomes an exception. riid is passed by reference because the COM signature takes a
		/// pointer to the IID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// These properties carry InternalCall on their accessors, so reads and writes go to the
		/// COM object just as the methods do. Each BSTR returned from native code is copied into a
		/// managed string.
		/// </summary>
		public virtual extern double Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string RulesDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern bool ContinueProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		public virtual extern string Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		public virtual extern string Type { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern bool IsEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		public virtual extern bool StopProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// piObject crosses as a raw IUnknown pointer. pvarReturnedObjects is an in/out VARIANT:
		/// the caller's object is converted to a VARIANT on entry. Whatever the COM side leaves in
		/// it is converted back and replaces the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Evaluate([In, MarshalAs(UnmanagedType.IUnknown)] object piObject, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvarReturnedObjects);
		/// <summary>
		/// These read-only counters are kept by the COM object, and ClearCounts below is the only
		/// member here that resets them.
		/// </summary>
		public virtual extern int EvaluationCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int StopProcessingCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int FilteredCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int ModifiedCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern int ProcessedCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ClearCounts();
		public virtual extern ESRI.ArcGIS.Carto.enumActionCategory ActionCategory { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// pClassID is an out Guid filled by the COM call, with no caller value sent in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID([Out] out Guid pClassID);
		/// <summary>
		/// Declared void, like InterfaceSupportsErrorInfo. A success result does not come back to
		/// the caller, and only a failure surfaces, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int carrying a COM BOOL, so callers pass 0 or nonzero rather than a
		/// bool. pstm must be an interface pointer the COM side can write to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// _ULARGE_INTEGER is returned as an out struct that the COM call fills in, giving an
		/// unsigned 64-bit size.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax([Out] out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Clone returns the copy as an IClone interface pointer, and Assign, IsEqual and
		/// IsIdentical take their partner as IClone. Any object passed to them must therefore
		/// expose that interface to COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ResetToDefaultState();
		/// <summary>
		/// The elteLixVersion value is passed as an enum. ConvertToSupportedObject returns a
		/// VARIANT, which arrives here as a plain object that callers must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
