using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// The ISchematicDatasetEvents interface provides for implementing events associated with the schematic dataset.
	/// </summary>
	[ComImport]
	[Guid("0EDBC4AD-047F-4B31-A1DF-AB46CE35B346")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType( TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible )]
	public interface ISchematicDatasetEvents
	{
		#region Methods

		/// <summary>
		/// Occurs after a diagram has been loaded into memory.
		/// </summary>
		/// <param name="InMemoryDiagram">An ESRI.ArcGIS.Schematic.ISchematicInMemoryDiagram interface reference.</param>
		void AfterLoadDiagram(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);

		/// <summary>
		/// Occurs after a diagram has been refreshed.
		/// </summary>
		/// <param name="InMemoryDiagram">An ESRI.ArcGIS.Schematic.ISchematicInMemoryDiagram interface reference.</param>
		void AfterRefreshDiagram(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);

		/// <summary>
		/// Occurs before a diagram has been refreshed.
		/// </summary>
		/// <param name="InMemoryDiagram">An ESRI.ArcGIS.Schematic.ISchematicInMemoryDiagram interface reference.</param>
		void BeforeRefreshDiagram(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);

		/// <summary>
		/// Occurs after a dataset has been opened.
		/// </summary>
		/// <param name="SchematicDataset">An ESRI.ArcGIS.Schematic.ISchematicDataset interface reference.</param>
		void OnOpenDataset(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

		/// <summary>
		/// Occurs before a dataset has been closed.
		/// </summary>
		/// <param name="SchematicDataset">An ESRI.ArcGIS.Schematic.ISchematicDataset interface reference.</param>
		void OnChangeDataset(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

		/// <summary>
		/// Occurs when a layer is loaded into memory.
		/// </summary>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference.</param>
		void OnStartEditLayer(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);

		/// <summary>
		/// Occurs after a layer is removed from memory.
		/// </summary>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference.</param>
		void OnStopEditLayer(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);

		/// <summary>
		/// Occurs after a layer has been drawn.
		/// </summary>
		/// <param name="Display">An ESRI.ArcGIS.Display.IDisplay interface reference that represents the map display</param>
		/// <param name="DrawPhase">An ESRI.ArcGIS.esriSystem.esriDrawPhase enumeration constant that represents the phase in which the display phase is being drawn.</param>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference that represents the schematic layer.</param>
		void AfterDrawLayer(
			[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
			[In]esriDrawPhase DrawPhase,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);

		/// <summary>
		/// Occurs after a diagram has been generated.
		/// </summary>
		/// <param name="SchematicDiagram">An ESRI.ArcGIS.Schematic.ISchematicDiagram interface reference .</param>
		void AfterGenerateDiagram(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);

		/// <summary>
		/// Occurs after a diagram has been updated.
		/// </summary>
		/// <param name="SchematicDiagram">An ESRI.ArcGIS.Schematic.ISchematicDiagram interface reference .</param>
		void AfterUpdateDiagram(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);

		/// <summary>
		/// Occurs after the schematic features in a schematic layer have been edited.
		/// </summary>
		/// <param name="Display">An ESRI.ArcGIS.Display.IDisplay interface reference that represents the map display.</param>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference that represents the schematic layer.</param>
		/// <param name="InMemoryFeatures">An ESRI.ArcGIS.Schematic.IEnumSchematicInMemoryFeature interface reference.</param>
		void AfterEditGeometries(
			[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer,
			[In, MarshalAs(UnmanagedType.Interface)] IEnumSchematicInMemoryFeature InMemoryFeatures);

		/// <summary>
		/// Occurs after the schematic features in a schematic layer have been moved.
		/// </summary>
		/// <param name="Display">An ESRI.ArcGIS.Display.IDisplay interface reference that represents the map display.</param>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference that represents the schematic layer.</param>
		/// <param name="InMemoryFeatures">An ESRI.ArcGIS.Schematic.IEnumSchematicInMemoryFeature interface reference.</param>
		/// <param name="Line">An ESRI.ArcGIS.Geometry.ILine interface reference representing the line that indicates the move.</param>
		void AfterMoveFeatures(
			[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer,
			[In, MarshalAs(UnmanagedType.Interface)] IEnumSchematicInMemoryFeature InMemoryFeatures,
			[In, MarshalAs(UnmanagedType.Interface)] ILine Line);

		/// <summary>
		/// Occurs after the previous connection associated with a link has been re-established.
		/// </summary>
		/// <param name="Display">An ESRI.ArcGIS.Display.IDisplay interface reference that represents the map display.</param>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference that represents the schematic layer.</param>
		/// <param name="InMemoryFeatures">An ESRI.ArcGIS.Schematic.ISchematicInMemoryFeatureLink interface reference.</param>
		/// <param name="FromConnection">A System.Boolean value indicating whether the reconnect action occurred on the link from-hand.</param>
		/// <param name="OldNode">An ESRI.ArcGIS.Schematic.ISchematicInMemoryFeatureNode interface reference that is the previous connection that got re-established.</param>
		/// <param name="OldPort">A System.Int32 value. If applicable, this indicates the port number used prior to the connection. If the node has no ports, this is not used and should be set to -1. If the node has ports and no port has been used,  this is set to -1. If the node has ports and port 1 had been used  this is set to 1.</param>
		void AfterReconnectLink(
			[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureLink InMemoryFeatures,
			[In]bool FromConnection,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode OldNode,
			[In]int OldPort);

		/// <summary>
		/// Occurs before an edit operation has been stopped.
		/// </summary>
		/// <param name="Display">An ESRI.ArcGIS.Display.IDisplay interface reference that represents the map display.</param>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference that represents the schematic layer.</param>
		void BeforeStopOperation(
			[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);

		/// <summary>
		/// Occurs after a node on a link has been moved.
		/// </summary>
		/// <param name="Display">An ESRI.ArcGIS.Display.IDisplay interface reference that represents the map display.</param>
		/// <param name="SchematicLayer">An ESRI.ArcGIS.Schematic.ISchematicLayer interface reference that represents the schematic layer.</param>
		/// <param name="InMemoryNodeOnLink">An ESRI.ArcGIS.Schematic.ISchematicInMemoryFeatureNodeOnLink interface reference.</param>
		/// <param name="RatioShift">A double that represents the shift ratio, which can be any float value between 0 and 1.</param>
		void AfterMoveNodeOnLink(
			[In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer,
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNodeOnLink InMemoryNodeOnLink,
			[In]double RatioShift);

		/// <summary>
		/// Occurs before an in-memory feature is removed.
		/// </summary>
		/// <param name="InMemoryFeature">An ESRI.ArcGIS.Schematic.ISchematicInMemoryFeature interface reference.</param>
		/// <param name="CanRemove">If set to false, the removal will be canceled.</param>
		void BeforeRemoveFeature(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature,
			[In, Out]ref bool CanRemove);

		/// <summary>
		/// Occurs before using the connection reduction command on a node.
		/// </summary>
		/// <param name="InMemoryNode">An ESRI.ArcGIS.Schematic.ISchematicInMemoryFeatureNode interface reference.</param>
		/// <param name="CanReduce">A System.Boolean that indicates if the reduction can be performed. If set to false, the reduction will be canceled.</param>
		/// <param name="InMemoryLinkToReduce">An ESRI.ArcGIS.Schematic.ISchematicInMemoryFeatureLink interface reference that represents the link to preserve after the reduction.</param>
		void BeforeReduceNode(
			[In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode InMemoryNode,
			[In, Out]ref bool CanReduce,
			[In, Out, MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureLink InMemoryLinkToReduce);
		#endregion
	}

	/// <summary>
	/// The parameter order here must stay Display, DrawPhase, SchematicLayer, exactly as in
	/// AfterDrawLayer. Handlers can be bound to the interface method by position, so reordering the
	/// parameters would pass values into the wrong slots. DrawPhase is an esriDrawPhase value, and
	/// handlers may run once for each phase in which the layer is drawn.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_AfterDrawLayerEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In]esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
	/// <summary>
	/// AfterGenerateDiagram and AfterUpdateDiagram receive an ISchematicDiagram, not an in-memory
	/// diagram. Handlers should not expect the in-memory members that the load and refresh events
	/// provide.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_AfterGenerateDiagramEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);
	/// <summary>
	/// The handler receives the diagram only after it has been loaded into memory. In-memory
	/// members are available to it through InMemoryDiagram.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_AfterLoadDiagramEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
	/// <summary>
	/// This fires after the refresh has completed, so InMemoryDiagram already reflects the
	/// refreshed content.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_AfterRefreshDiagramEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
	/// <summary>
	/// The signature matches AfterGenerateDiagram, so one method can serve both events when the
	/// handling is the same.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_AfterUpdateDiagramEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicDiagram SchematicDiagram);
	/// <summary>
	/// This handler has the same signature as BeforeReduceNode, and both of its last two parameters
	/// are passed by reference in both directions. A handler may set CanReduce to false to cancel
	/// the reduction. It may also replace InMemoryLinkToReduce to choose which link is kept after
	/// the reduction. If either ref modifier is removed, the handler's changes no longer reach the
	/// caller, so cancelling or choosing the link stops working.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_BeforeReduceNodeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeatureNode InMemoryNode, [In, Out]ref bool CanReduce, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeatureLink InMemoryLinkToReduce);
	/// <summary>
	/// BeforeRefreshDiagram and AfterRefreshDiagram pass the same ISchematicInMemoryDiagram type. A
	/// handler can capture state here and compare it against the refreshed diagram in the matching
	/// after-refresh handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_BeforeRefreshDiagramEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryDiagram InMemoryDiagram);
	/// <summary>
	/// CanRemove is passed in and out by reference. Setting it to false in the handler cancels the
	/// removal of the in-memory feature. If the ref modifier or the In and Out attributes are
	/// dropped, the handler can no longer veto the removal.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_BeforeRemoveFeatureEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicInMemoryFeature InMemoryFeature, [In, Out]ref bool CanRemove);
	/// <summary>
	/// This handler runs before the edit operation is stopped, so the layer's edits are not yet
	/// closed while it runs.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_BeforeStopOperationEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
	/// <summary>
	/// The name suggests a change, but the interface documents this event as firing before a
	/// dataset is closed. Handlers should treat SchematicDataset as still open while they run and
	/// as about to be closed once they return.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_OnChangeDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
	/// <summary>
	/// The dataset passed in has already been opened when this handler runs.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_OnOpenDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
	/// <summary>
	/// The interface documents this event as firing when a layer is loaded into memory, not only
	/// when editing starts. It is paired with OnStopEditLayer, which fires after the layer is
	/// removed from memory.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_OnStartEditLayerEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
	/// <summary>
	/// This handler pairs with OnStartEditLayer. Any state kept per layer between the two events
	/// should be released here, because the layer has already been removed from memory.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISchematicDatasetEvents_OnStopEditLayerEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer);
}
