/*
 * Declares four COM-imported wrapper classes, each tied by its Guid attribute to a registered
 * coclass, so constructing one creates the native COM object instead of running managed code.
 * Every member is extern and has no body; calls pass through COM interop, and the MarshalAs
 * attributes decide how values cross: strings as BSTRs, object references as COM interface
 * pointers. All four classes share one shape: a public virtual Execute plus explicit
 * ISchematicAlgorithm members. No managed fields are declared, so any state a caller sets lives in
 * the COM object itself.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{

	/// <summary>
	/// ClassInterfaceType.None stops interop from generating a class interface, so these members
	/// are reached through the listed interfaces, and FCanCreate marks the coclass as creatable
	/// with new.
	/// </summary>
	[ComImport()]
	[Guid("4DB4E6DC-1CA8-4177-8468-34E04CCC14E1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SchematicAlgoSeparateOverlappingLinksClass : SchematicAlgoSeparateOverlappingLinks, ISchematicAlgoSeparateOverlappingLinks, ISchematicAlgorithm, ISchematicJSONParameters
	{
		/// <summary>
		/// Both parameters are In, so they are marshalled into the call only, and Optional, so
		/// late-bound COM callers may omit them; a call made through a reference typed as this
		/// class binds here.
		/// </summary>
		public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// Explicit indexer keyed by a schematic layer, returning a bool; like every explicit
        /// member below, it is reachable only after casting to ISchematicAlgorithm.
        /// </summary>
        extern bool ISchematicAlgorithm.this[[MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer] { get; }
        /// <summary>
        /// The setter's value is marked In, so it is passed to the COM object and nothing is copied
        /// back.
        /// </summary>
        extern bool ISchematicAlgorithm.Available { get; [param: In] set; }
        extern bool ISchematicAlgorithm.Overridable { get; [param: In] set; }

        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            // The getter's result comes back as a COM interface pointer wrapped for managed use.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ISchematicAlgorithm.Label
        {
            // The BStr attribute makes the label cross the boundary as a length-prefixed COM
            // string in both directions.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only here: no setter is declared, so the value can only be queried.
        /// </summary>
        extern bool ISchematicAlgorithm.UseRootNode { get; }
        extern bool ISchematicAlgorithm.UseEndNode { get; }

        /// <summary>
        /// The property set travels as an interface pointer, so changes made through the returned
        /// object act on the COM side.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Read-only string returned as a BSTR.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Explicit twin of the public Execute: a call through an ISchematicAlgorithm reference
        /// binds here, while a call through the class reference binds to the public method.
        /// </summary>
        extern void ISchematicAlgorithm.Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
	}

	/// <summary>
	/// Same member layout as the class above; changing an ISchematicAlgorithm signature means
	/// updating the matching explicit member in each of the four classes.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("05CCD05D-C279-4C9B-BE09-ADC2CBA96498")]
	public class SchematicAlgoSmartTreeClass : SchematicAlgoSmartTree, ISchematicAlgoSmartTree, ISchematicAlgorithm, ISchematicJSONParameters
	{
		/// <summary>
		/// Public entry point, taking the same layer and cancel tracker pair as the explicit
		/// Execute at the end of this class.
		/// </summary>
		public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        extern bool ISchematicAlgorithm.this[[MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer] { get; }
        extern bool ISchematicAlgorithm.Available { get; [param: In] set; }
        extern bool ISchematicAlgorithm.Overridable { get; [param: In] set; }

        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ISchematicAlgorithm.Label
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool ISchematicAlgorithm.UseRootNode { get; }
        extern bool ISchematicAlgorithm.UseEndNode { get; }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Declared with a getter only, so it cannot be assigned through this wrapper.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern void ISchematicAlgorithm.Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
	}

	/// <summary>
	/// Third wrapper, identical in structure; only its Guid and its specific interface pair differ
	/// from the others.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("FE2ACE24-8599-4A5C-AE80-EFF11925D008")]
	public class SchematicAlgoSpatialDispatchClass : SchematicAlgoSpatialDispatch, ISchematicAlgoSpatialDispatch, ISchematicAlgorithm, ISchematicJSONParameters
	{
		/// <summary>
		/// The cancel tracker is passed straight through to the COM object; how it is polled is up
		/// to that object.
		/// </summary>
		public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        extern bool ISchematicAlgorithm.this[[MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer] { get; }
        extern bool ISchematicAlgorithm.Available { get; [param: In] set; }
        extern bool ISchematicAlgorithm.Overridable { get; [param: In] set; }

        extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ISchematicAlgorithm.Label
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool ISchematicAlgorithm.UseRootNode { get; }
        extern bool ISchematicAlgorithm.UseEndNode { get; }

        extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern void ISchematicAlgorithm.Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
	}

	/// <summary>
	/// Fourth wrapper, again following the shared layout of public Execute plus explicit
	/// ISchematicAlgorithm members.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("DF94FDA5-1CC4-4E62-8803-F6BE81F02F6E")]
	public class SchematicAlgoSquareLinksClass : SchematicAlgoSquareLinks, ISchematicAlgoSquareLinks, ISchematicAlgorithm, ISchematicJSONParameters
	{
		public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
		extern bool ISchematicAlgorithm.this[[MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer] { get; }
		extern bool ISchematicAlgorithm.Available { get; [param: In] set; }
		extern bool ISchematicAlgorithm.Overridable { get; [param: In] set; }

		/// <summary>
		/// The diagram class name travels as an interface pointer in both the getter result and the
		/// setter argument.
		/// </summary>
		extern ISchematicDiagramClassName ISchematicAlgorithm.SchematicDiagramClassName
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern string ISchematicAlgorithm.Label
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern bool ISchematicAlgorithm.UseRootNode { get; }
		extern bool ISchematicAlgorithm.UseEndNode { get; }

		extern ESRI.ArcGIS.esriSystem.IPropertySet ISchematicAlgorithm.PropertySet
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

        /// <summary>
        /// As in the other classes, this string is read-only and returned as a BSTR.
        /// </summary>
        extern string ISchematicAlgorithm.AlgorithmCLSID
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

		/// <summary>
		/// The explicit Execute for this class, declared with the same marshalling as the public
		/// Execute above it.
		/// </summary>
		extern void ISchematicAlgorithm.Execute([MarshalAs(UnmanagedType.Interface), In, Optional] ISchematicLayer SchematicLayer, [MarshalAs(UnmanagedType.Interface), In, Optional] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
	}

}
