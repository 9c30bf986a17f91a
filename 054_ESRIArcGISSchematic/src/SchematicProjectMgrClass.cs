/*
 * Exposes the native Schematic project manager COM class to .NET. Every member is an extern
 * InternalCall stub, so each call goes through COM interop to the native object created from the
 * CLSID in the Guid attribute, and no managed logic runs here. The members map a schematic dataset
 * to its project and default data source, receive view, legend and element interaction
 * notifications, and receive Before/After hooks for project, diagram and view lifecycles. Is* and
 * NameOf* queries hand their answer back through ref or out parameters. Nothing in this wrapper
 * enforces a call order or holds managed state; any shared state lives in the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Implements the ISchematicProjectMgr interface. 
	/// This object is called by Schematic at various times during the session, most notably when the project is initialized, when dataset and diagrams are opened, and in response to users actions.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C578262A-16C2-4F5A-A526-D738ADDC8208")]
	public class SchematicProjectMgrClass : SchematicProjectMgr,
	ISchematicProjectMgr,
	INgProjectEvents
	{
		/// <summary>
		/// Explicit INgProjectEvents implementation, which C# makes callable only through an
		/// INgProjectEvents reference. It coexists with the public BeforeOpenView below, whose
		/// trailing integers are out; here they are ref, so they must be initialised before the
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.BeforeOpenView(string value1, string value2, ref int result1, ref int result2);
		/// <summary>
		/// Explicit drawing variant for INgProjectEvents. The name travels as ref string, so it
		/// needs a value before the call and may be replaced; the public overload's out string
		/// needs none.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.NameOfDigitDrawing(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name);
		/// <summary>
		/// Link variant of the explicit pair: two end nodes, two integers and a point collection go
		/// in, and the name comes back through the same ref string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.NameOfDigitLink(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgNode node1, ESRI.ArcGIS.Schematic.INgNode node2, int value1, int value2, ESRI.ArcGIS.Schematic.INgPoints points, ref string name);
		/// <summary>
		/// Node variant of the explicit pair, taking one point like the drawing variant.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Schematic.INgProjectEvents.NameOfDigitNode(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name);

		/// <summary>
		/// Given a schematic dataset, returns an INgProject. The result is marshalled back as a COM
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgProject OpenFromSchematicDataset([In] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

		/// <summary>
		/// Runs the other way from the two dataset-to-project lookups around it, taking an
		/// INgProject and returning an ISchematicDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicDataset GetSchematicDataset([In] [MarshalAs(UnmanagedType.Interface)] INgProject NgProject);

		/// <summary>
		/// Has the same parameter and return types as OpenFromSchematicDataset. Any difference in
		/// behaviour between the two lives in the native object, not in this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgProject GetNgProject([In] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

		/// <summary>
		/// The return type is INgDataSource, which SchematicSdeGDBClass implements, so such an
		/// object is one type that fits this result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDataSource GetDefaultNgDataSource([In] [MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

		/// <summary>
		/// The key code arrives as a BSTR string, not as an integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnKeyDownOnView([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.BStr)] string keyCode);

		/// <summary>
		/// Click on the view itself: esriNgMouseClick gives the kind of click and Point gives its
		/// location in the view.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnView([In] esriNgMouseClick click, [In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.Interface)] INgPoint Point);

		/// <summary>
		/// Same arguments as OnClickOnView plus the element that was clicked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnElement([In] esriNgMouseClick click, [In] [MarshalAs(UnmanagedType.Interface)] INgElement Element, [In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.Interface)] INgPoint Point);

		/// <summary>
		/// The three legend clicks share the click kind and legend and differ only in what was hit:
		/// an element type here, a property or a property filter in the next two.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnElementType([In] esriNgMouseClick click, [In] [MarshalAs(UnmanagedType.Interface)] INgLegend Legend, [In] [MarshalAs(UnmanagedType.Interface)] INgElementType eltType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnProperty([In] esriNgMouseClick click, [In] [MarshalAs(UnmanagedType.Interface)] INgLegend Legend, [In] [MarshalAs(UnmanagedType.Interface)] INgProperty prop);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnPropertyFilter([In] esriNgMouseClick click, [In] [MarshalAs(UnmanagedType.Interface)] INgLegend Legend, [In] [MarshalAs(UnmanagedType.Interface)] INgPropertyFilter propertyFilter);

		/// <summary>
		/// Flag clicks carry the same view and point as element clicks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClickOnFlag([In] esriNgMouseClick click, [In] [MarshalAs(UnmanagedType.Interface)] INgFlag Flag, [In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.Interface)] INgPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSelectionChange([In] [MarshalAs(UnmanagedType.Interface)] INgView View);

		/// <summary>
		/// Only offsets are passed, with no target position, unlike OnDropElements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMoveElements([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.Interface)] INgElements Elements, [In] double deltaX, [In] double deltaY);

		/// <summary>
		/// Drop carries both a target and an offset. A drop at (100, 50) after dragging by (10, -5)
		/// would pass targetX 100, targetY 50, deltaX 10, deltaY -5.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDropElements([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.Interface)] INgElements Elements, [In] double targetX, [In] double targetY, [In] double deltaX, [In] double deltaY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnConnectionChange([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.Interface)] INgLink Link);

		/// <summary>
		/// Takes no arguments, as does the next request, so whatever they act on must come from
		/// state held by the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnAskForSelectInSchematic();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnAskForSelectFromSchematic();

		/// <summary>
		/// Pairs an esriNgTraceLevel with a BSTR message.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnTrace([In] esriNgTraceLevel level, [In] [MarshalAs(UnmanagedType.BStr)] string Message);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnStatusChange([In] [MarshalAs(UnmanagedType.BStr)] string statusLabel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRefreshToolbar();

		/// <summary>
		/// The names give a Before/After order around init, open, save and close. The wrapper
		/// itself neither checks nor enforces that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeInitProject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeOpenProject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterOpenProject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterSaveProject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeCloseProject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterCloseProject();

		/// <summary>
		/// Before opening, the diagram is known only by type and name strings; AfterOpenDiagram
		/// receives the INgDiagram object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeOpenDiagram([In] [MarshalAs(UnmanagedType.BStr)] string DiagramType, [In] [MarshalAs(UnmanagedType.BStr)] string diagramName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterOpenDiagram([In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram);

		/// <summary>
		/// pAbort is in/out: the caller supplies a value and reads back whatever it holds after the
		/// call. fromAPI is passed as a plain flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeCloseDiagram([In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] bool fromAPI, [In] [Out] ref bool pAbort);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterOpenView([In] [MarshalAs(UnmanagedType.Interface)] INgView View);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeCloseView([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] bool fromAPI);

		/// <summary>
		/// Public form with out handles: windowHwnd and parentHwnd need no initial value and are
		/// filled by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeforeOpenView([In] [MarshalAs(UnmanagedType.BStr)] string viewTitle, [In] [MarshalAs(UnmanagedType.BStr)] string viewName, out int windowHwnd, out int parentHwnd);

		/// <summary>
		/// The Is* queries share one pattern: the bool is passed in and read back. If the callee
		/// leaves it unchanged, the caller's starting value is the answer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsSessionSavedByFramework([In] [Out] ref bool saveByFramework);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDiagramSavedByFramework([In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] [Out] ref bool saveByFramework);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsViewDestroyedByFramework([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] bool fromAPI, [In] [Out] ref bool DestroyByFramework);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPrintMadeByFramework([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [Out] ref bool PrintByFramework);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDiagramOpenedByFramework([In] [Out] ref bool OpenByFramework);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDigitMadeByFramework([In] [Out] ref bool DigitByFramework);

		/// <summary>
		/// Asked per element and diagram, using the same in/out Remove pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsElementRemoved([In] [MarshalAs(UnmanagedType.Interface)] INgElement Element, [In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] [Out] ref bool Remove);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsRemoveEnabledOnDiagram([In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] [Out] ref bool Remove);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDigitEnabled([In] [Out] ref bool digit);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDigitTypeEnabled([In] [MarshalAs(UnmanagedType.Interface)] INgElementType eltType, [In] [Out] ref bool digit);

		/// <summary>
		/// Name is out, so the caller need not set it; the returned BSTR arrives as a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NameOfDigitNode([In] [MarshalAs(UnmanagedType.Interface)] INgElementType nodeType, [In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] [MarshalAs(UnmanagedType.Interface)] INgPoint Point, [MarshalAs(UnmanagedType.BStr)] out string Name);

		/// <summary>
		/// port1 and port2 are plain integers passed beside the two end nodes and the point
		/// collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NameOfDigitLink([In] [MarshalAs(UnmanagedType.Interface)] INgElementType LinkType, [In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] [MarshalAs(UnmanagedType.Interface)] INgNode n1, [In] [MarshalAs(UnmanagedType.Interface)] INgNode n2, [In] int port1, [In] int port2, [In] [MarshalAs(UnmanagedType.Interface)] INgPoints pts, [MarshalAs(UnmanagedType.BStr)] out string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NameOfDigitDrawing([In] [MarshalAs(UnmanagedType.Interface)] INgElementType drawingType, [In] [MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] [MarshalAs(UnmanagedType.Interface)] INgPoint Point, [MarshalAs(UnmanagedType.BStr)] out string Name);

		/// <summary>
		/// esriNgRedrawMode tells the handler which kind of redraw occurred.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRedraw([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] esriNgRedrawMode redrawMode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnChangeExtent([In] [MarshalAs(UnmanagedType.Interface)] INgView View);
	}
}
