/*
 * Receives COM callbacks for the INgProjectEvents interface and hands each one to a matching
 * public delegate field, doing nothing when that field is null. Every callback method has the same
 * shape: it tests its own delegate, then invokes it with the arguments unchanged. A sink with only
 * one field set therefore reacts to only one kind of event. Callbacks whose COM signature has ref
 * parameters let the handler write back results, such as yes/no answers or names, which the COM
 * caller reads after the call returns. m_dwCookie holds the connection cookie for whichever code
 * advised this sink.
 */
namespace ESRI.ArcGIS.Schematic {
	/// <summary>
	/// FHidden hides the type from type-library browsers, and ClassInterfaceType.None stops a class
	/// interface being generated, so COM reaches this object only through the events interface it
	/// implements.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class INgProjectEvents_SinkHelper : INgProjectEvents {
		/// <summary>
		/// The key string and view go to the handler untouched; with no handler attached the call
		/// simply returns.
		/// </summary>
		public void OnKeyDownOnView(ESRI.ArcGIS.Schematic.INgView view, string key) {
			if(m_OnKeyDownOnViewDelegate != null) {
				m_OnKeyDownOnViewDelegate(view,key);
			}
		}
		/// <summary>
		/// The click kind, view and point are passed in the order the COM caller sends them, so the
		/// delegate's parameter order must match this call.
		/// </summary>
		public void OnClickOnView(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgPoint point) {
			if(m_OnClickOnViewDelegate != null) {
				m_OnClickOnViewDelegate(click,view,point);
			}
		}
		public void OnClickOnElement(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgElement element, ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgPoint point) {
			if(m_OnClickOnElementDelegate != null) {
				m_OnClickOnElementDelegate(click,element,view,point);
			}
		}
		public void OnClickOnElementType(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgLegend legend, ESRI.ArcGIS.Schematic.INgElementType elementType) {
			if(m_OnClickOnElementTypeDelegate != null) {
				m_OnClickOnElementTypeDelegate(click,legend,elementType);
			}
		}
		public void OnClickOnProperty(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgLegend legend, ESRI.ArcGIS.Schematic.INgProperty property) {
			if(m_OnClickOnPropertyDelegate != null) {
				m_OnClickOnPropertyDelegate(click,legend,property);
			}
		}
		public void OnClickOnPropertyFilter(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgLegend legend, ESRI.ArcGIS.Schematic.INgPropertyFilter propertyFilter) {
			if(m_OnClickOnPropertyFilterDelegate != null) {
				m_OnClickOnPropertyFilterDelegate(click,legend,propertyFilter);
			}
		}
		public void OnClickOnFlag(ESRI.ArcGIS.Schematic.esriNgMouseClick click, ESRI.ArcGIS.Schematic.INgFlag flag, ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgPoint point) {
			if(m_OnClickOnFlagDelegate != null) {
				m_OnClickOnFlagDelegate(click,flag,view,point);
			}
		}
		public void OnSelectionChange(ESRI.ArcGIS.Schematic.INgView view) {
			if(m_OnSelectionChangeDelegate != null) {
				m_OnSelectionChangeDelegate(view);
			}
		}
		/// <summary>
		/// value1 and value2 are forwarded as received; this sink does not interpret, scale or
		/// range-check them.
		/// </summary>
		public void OnMoveElements(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgElements elements, double value1, double value2) {
			if(m_OnMoveElementsDelegate != null) {
				m_OnMoveElementsDelegate(view,elements,value1,value2);
			}
		}
		/// <summary>
		/// All four numeric values pass through unchanged, just like the two in OnMoveElements.
		/// </summary>
		public void OnDropElements(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgElements elements, double value1, double value2, double value3, double value4) {
			if(m_OnDropElementsDelegate != null) {
				m_OnDropElementsDelegate(view,elements,value1,value2,value3,value4);
			}
		}
		public void OnConnectionChange(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.INgLink link) {
			if(m_OnConnectionChangeDelegate != null) {
				m_OnConnectionChangeDelegate(view,link);
			}
		}
		/// <summary>
		/// Parameterless notifications like this one carry no data, so a handler can only react to
		/// the fact that the event fired.
		/// </summary>
		public void OnAskForSelectInSchematic() {
			if(m_OnAskForSelectInSchematicDelegate != null) {
				m_OnAskForSelectInSchematicDelegate();
			}
		}
		public void OnAskForSelectFromSchematic() {
			if(m_OnAskForSelectFromSchematicDelegate != null) {
				m_OnAskForSelectFromSchematicDelegate();
			}
		}
		/// <summary>
		/// The sink forwards every trace level and message; it does no filtering by level.
		/// </summary>
		public void OnTrace(ESRI.ArcGIS.Schematic.esriNgTraceLevel level, string message) {
			if(m_OnTraceDelegate != null) {
				m_OnTraceDelegate(level,message);
			}
		}
		public void OnStatusChange(string status) {
			if(m_OnStatusChangeDelegate != null) {
				m_OnStatusChangeDelegate(status);
			}
		}
		public void OnRefreshToolbar() {
			if(m_OnRefreshToolbarDelegate != null) {
				m_OnRefreshToolbarDelegate();
			}
		}
		/// <summary>
		/// Each Before and After lifecycle callback has its own field. A handler set for
		/// BeforeOpenProject does not receive AfterOpenProject, so each one must be assigned
		/// separately.
		/// </summary>
		public void BeforeInitProject() {
			if(m_BeforeInitProjectDelegate != null) {
				m_BeforeInitProjectDelegate();
			}
		}
		public void BeforeOpenProject() {
			if(m_BeforeOpenProjectDelegate != null) {
				m_BeforeOpenProjectDelegate();
			}
		}
		public void AfterOpenProject() {
			if(m_AfterOpenProjectDelegate != null) {
				m_AfterOpenProjectDelegate();
			}
		}
		public void AfterSaveProject() {
			if(m_AfterSaveProjectDelegate != null) {
				m_AfterSaveProjectDelegate();
			}
		}
		public void BeforeCloseProject() {
			if(m_BeforeCloseProjectDelegate != null) {
				m_BeforeCloseProjectDelegate();
			}
		}
		public void AfterCloseProject() {
			if(m_AfterCloseProjectDelegate != null) {
				m_AfterCloseProjectDelegate();
			}
		}
		public void BeforeOpenDiagram(string value1, string value2) {
			if(m_BeforeOpenDiagramDelegate != null) {
				m_BeforeOpenDiagramDelegate(value1,value2);
			}
		}
		public void AfterOpenDiagram(ESRI.ArcGIS.Schematic.INgDiagram diagram) {
			if(m_AfterOpenDiagramDelegate != null) {
				m_AfterOpenDiagramDelegate(diagram);
			}
		}
		/// <summary>
		/// result is passed by reference, so a handler that sets it changes the value the COM
		/// caller reads afterwards. With no handler, the caller's own starting value is left as it
		/// was.
		/// </summary>
		public void BeforeCloseDiagram(ESRI.ArcGIS.Schematic.INgDiagram diagram, bool flag, ref bool result) {
			if(m_BeforeCloseDiagramDelegate != null) {
				m_BeforeCloseDiagramDelegate(diagram,flag,ref result);
			}
		}
		public void AfterOpenView(ESRI.ArcGIS.Schematic.INgView view) {
			if(m_AfterOpenViewDelegate != null) {
				m_AfterOpenViewDelegate(view);
			}
		}
		public void BeforeCloseView(ESRI.ArcGIS.Schematic.INgView view, bool flag) {
			if(m_BeforeCloseViewDelegate != null) {
				m_BeforeCloseViewDelegate(view,flag);
			}
		}
		/// <summary>
		/// The COM signature takes result1 and result2 by ref, but they reach the handler as out
		/// arguments. An attached handler must therefore assign both, and the values the caller
		/// passed in are replaced. For example, if the caller passes 3 and 4 and the handler sets 0
		/// and 1, the caller reads 0 and 1. With no handler, both keep the caller's values.
		/// </summary>
		public void BeforeOpenView(string value1, string value2, ref int result1, ref int result2) {
			if(m_BeforeOpenViewDelegate != null) {
				m_BeforeOpenViewDelegate(value1,value2,out result1,out result2);
			}
		}
		/// <summary>
		/// Queries of this kind return their answer only through result. If no handler is attached,
		/// the caller gets back exactly the value it supplied.
		/// </summary>
		public void IsSessionSavedByFramework(ref bool result) {
			if(m_IsSessionSavedByFrameworkDelegate != null) {
				m_IsSessionSavedByFrameworkDelegate(ref result);
			}
		}
		public void IsDiagramSavedByFramework(ESRI.ArcGIS.Schematic.INgDiagram diagram, ref bool result) {
			if(m_IsDiagramSavedByFrameworkDelegate != null) {
				m_IsDiagramSavedByFrameworkDelegate(diagram,ref result);
			}
		}
		/// <summary>
		/// flag is only forwarded; the answer still comes back solely through result.
		/// </summary>
		public void IsViewDestroyedByFramework(ESRI.ArcGIS.Schematic.INgView view, bool flag, ref bool result) {
			if(m_IsViewDestroyedByFrameworkDelegate != null) {
				m_IsViewDestroyedByFrameworkDelegate(view,flag,ref result);
			}
		}
		public void IsPrintMadeByFramework(ESRI.ArcGIS.Schematic.INgView view, ref bool result) {
			if(m_IsPrintMadeByFrameworkDelegate != null) {
				m_IsPrintMadeByFrameworkDelegate(view,ref result);
			}
		}
		public void IsDiagramOpenedByFramework(ref bool result) {
			if(m_IsDiagramOpenedByFrameworkDelegate != null) {
				m_IsDiagramOpenedByFrameworkDelegate(ref result);
			}
		}
		public void IsDigitMadeByFramework(ref bool result) {
			if(m_IsDigitMadeByFrameworkDelegate != null) {
				m_IsDigitMadeByFrameworkDelegate(ref result);
			}
		}
		public void IsElementRemoved(ESRI.ArcGIS.Schematic.INgElement element, ESRI.ArcGIS.Schematic.INgDiagram diagram, ref bool result) {
			if(m_IsElementRemovedDelegate != null) {
				m_IsElementRemovedDelegate(element,diagram,ref result);
			}
		}
		public void IsRemoveEnabledOnDiagram(ESRI.ArcGIS.Schematic.INgDiagram diagram, ref bool result) {
			if(m_IsRemoveEnabledOnDiagramDelegate != null) {
				m_IsRemoveEnabledOnDiagramDelegate(diagram,ref result);
			}
		}
		public void IsDigitEnabled(ref bool result) {
			if(m_IsDigitEnabledDelegate != null) {
				m_IsDigitEnabledDelegate(ref result);
			}
		}
		public void IsDigitTypeEnabled(ESRI.ArcGIS.Schematic.INgElementType elementType, ref bool result) {
			if(m_IsDigitTypeEnabledDelegate != null) {
				m_IsDigitTypeEnabledDelegate(elementType,ref result);
			}
		}
		/// <summary>
		/// name is ref in the COM signature but out for the handler. An attached handler must
		/// always supply a name, and any string the caller passed in is discarded. With no handler,
		/// the caller keeps its own string, which may be null.
		/// </summary>
		public void NameOfDigitNode(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name) {
			if(m_NameOfDigitNodeDelegate != null) {
				m_NameOfDigitNodeDelegate(elementType,diagram,point,out name);
			}
		}
		/// <summary>
		/// Both nodes, the two int values and the point list reach the handler unchanged. name
		/// follows the same out rule as in NameOfDigitNode.
		/// </summary>
		public void NameOfDigitLink(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgNode node1, ESRI.ArcGIS.Schematic.INgNode node2, int value1, int value2, ESRI.ArcGIS.Schematic.INgPoints points, ref string name) {
			if(m_NameOfDigitLinkDelegate != null) {
				m_NameOfDigitLinkDelegate(elementType,diagram,node1,node2,value1,value2,points,out name);
			}
		}
		public void NameOfDigitDrawing(ESRI.ArcGIS.Schematic.INgElementType elementType, ESRI.ArcGIS.Schematic.INgDiagram diagram, ESRI.ArcGIS.Schematic.INgPoint point, ref string name) {
			if(m_NameOfDigitDrawingDelegate != null) {
				m_NameOfDigitDrawingDelegate(elementType,diagram,point,out name);
			}
		}
		/// <summary>
		/// The redraw mode is forwarded without checking which esriNgRedrawMode value it holds.
		/// </summary>
		public void OnRedraw(ESRI.ArcGIS.Schematic.INgView view, ESRI.ArcGIS.Schematic.esriNgRedrawMode mode) {
			if(m_OnRedrawDelegate != null) {
				m_OnRedrawDelegate(view,mode);
			}
		}
		public void OnChangeExtent(ESRI.ArcGIS.Schematic.INgView view) {
			if(m_OnChangeExtentDelegate != null) {
				m_OnChangeExtentDelegate(view);
			}
		}
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a sink. It starts
		/// with cookie 0 and no handlers, so every callback is a no-op until a field is assigned.
		/// </summary>
		internal INgProjectEvents_SinkHelper() {
			m_dwCookie = 0;
			m_OnKeyDownOnViewDelegate = null;
			m_OnClickOnViewDelegate = null;
			m_OnClickOnElementDelegate = null;
			m_OnClickOnElementTypeDelegate = null;
			m_OnClickOnPropertyDelegate = null;
			m_OnClickOnPropertyFilterDelegate = null;
			m_OnClickOnFlagDelegate = null;
			m_OnSelectionChangeDelegate = null;
			m_OnMoveElementsDelegate = null;
			m_OnDropElementsDelegate = null;
			m_OnConnectionChangeDelegate = null;
			m_OnAskForSelectInSchematicDelegate = null;
			m_OnAskForSelectFromSchematicDelegate = null;
			m_OnTraceDelegate = null;
			m_OnStatusChangeDelegate = null;
			m_OnRefreshToolbarDelegate = null;
			m_BeforeInitProjectDelegate = null;
			m_BeforeOpenProjectDelegate = null;
			m_AfterOpenProjectDelegate = null;
			m_AfterSaveProjectDelegate = null;
			m_BeforeCloseProjectDelegate = null;
			m_AfterCloseProjectDelegate = null;
			m_BeforeOpenDiagramDelegate = null;
			m_AfterOpenDiagramDelegate = null;
			m_BeforeCloseDiagramDelegate = null;
			m_AfterOpenViewDelegate = null;
			m_BeforeCloseViewDelegate = null;
			m_BeforeOpenViewDelegate = null;
			m_IsSessionSavedByFrameworkDelegate = null;
			m_IsDiagramSavedByFrameworkDelegate = null;
			m_IsViewDestroyedByFrameworkDelegate = null;
			m_IsPrintMadeByFrameworkDelegate = null;
			m_IsDiagramOpenedByFrameworkDelegate = null;
			m_IsDigitMadeByFrameworkDelegate = null;
			m_IsElementRemovedDelegate = null;
			m_IsRemoveEnabledOnDiagramDelegate = null;
			m_IsDigitEnabledDelegate = null;
			m_IsDigitTypeEnabledDelegate = null;
			m_NameOfDigitNodeDelegate = null;
			m_NameOfDigitLinkDelegate = null;
			m_NameOfDigitDrawingDelegate = null;
			m_OnRedrawDelegate = null;
			m_OnChangeExtentDelegate = null;
		}
		/// <summary>
		/// These fields are public so the code that creates the sink can assign handlers directly.
		/// A field left null makes the matching callback do nothing.
		/// </summary>
		public INgProjectEvents_OnKeyDownOnViewEventHandler m_OnKeyDownOnViewDelegate;
		public INgProjectEvents_OnClickOnViewEventHandler m_OnClickOnViewDelegate;
		public INgProjectEvents_OnClickOnElementEventHandler m_OnClickOnElementDelegate;
		public INgProjectEvents_OnClickOnElementTypeEventHandler m_OnClickOnElementTypeDelegate;
		public INgProjectEvents_OnClickOnPropertyEventHandler m_OnClickOnPropertyDelegate;
		public INgProjectEvents_OnClickOnPropertyFilterEventHandler m_OnClickOnPropertyFilterDelegate;
		public INgProjectEvents_OnClickOnFlagEventHandler m_OnClickOnFlagDelegate;
		public INgProjectEvents_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
		public INgProjectEvents_OnMoveElementsEventHandler m_OnMoveElementsDelegate;
		public INgProjectEvents_OnDropElementsEventHandler m_OnDropElementsDelegate;
		public INgProjectEvents_OnConnectionChangeEventHandler m_OnConnectionChangeDelegate;
		public INgProjectEvents_OnAskForSelectInSchematicEventHandler m_OnAskForSelectInSchematicDelegate;
		public INgProjectEvents_OnAskForSelectFromSchematicEventHandler m_OnAskForSelectFromSchematicDelegate;
		public INgProjectEvents_OnTraceEventHandler m_OnTraceDelegate;
		public INgProjectEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;
		public INgProjectEvents_OnRefreshToolbarEventHandler m_OnRefreshToolbarDelegate;
		public INgProjectEvents_BeforeInitProjectEventHandler m_BeforeInitProjectDelegate;
		public INgProjectEvents_BeforeOpenProjectEventHandler m_BeforeOpenProjectDelegate;
		public INgProjectEvents_AfterOpenProjectEventHandler m_AfterOpenProjectDelegate;
		public INgProjectEvents_AfterSaveProjectEventHandler m_AfterSaveProjectDelegate;
		public INgProjectEvents_BeforeCloseProjectEventHandler m_BeforeCloseProjectDelegate;
		public INgProjectEvents_AfterCloseProjectEventHandler m_AfterCloseProjectDelegate;
		public INgProjectEvents_BeforeOpenDiagramEventHandler m_BeforeOpenDiagramDelegate;
		public INgProjectEvents_AfterOpenDiagramEventHandler m_AfterOpenDiagramDelegate;
		public INgProjectEvents_BeforeCloseDiagramEventHandler m_BeforeCloseDiagramDelegate;
		public INgProjectEvents_AfterOpenViewEventHandler m_AfterOpenViewDelegate;
		public INgProjectEvents_BeforeCloseViewEventHandler m_BeforeCloseViewDelegate;
		public INgProjectEvents_BeforeOpenViewEventHandler m_BeforeOpenViewDelegate;
		public INgProjectEvents_IsSessionSavedByFrameworkEventHandler m_IsSessionSavedByFrameworkDelegate;
		public INgProjectEvents_IsDiagramSavedByFrameworkEventHandler m_IsDiagramSavedByFrameworkDelegate;
		public INgProjectEvents_IsViewDestroyedByFrameworkEventHandler m_IsViewDestroyedByFrameworkDelegate;
		public INgProjectEvents_IsPrintMadeByFrameworkEventHandler m_IsPrintMadeByFrameworkDelegate;
		public INgProjectEvents_IsDiagramOpenedByFrameworkEventHandler m_IsDiagramOpenedByFrameworkDelegate;
		public INgProjectEvents_IsDigitMadeByFrameworkEventHandler m_IsDigitMadeByFrameworkDelegate;
		public INgProjectEvents_IsElementRemovedEventHandler m_IsElementRemovedDelegate;
		public INgProjectEvents_IsRemoveEnabledOnDiagramEventHandler m_IsRemoveEnabledOnDiagramDelegate;
		public INgProjectEvents_IsDigitEnabledEventHandler m_IsDigitEnabledDelegate;
		public INgProjectEvents_IsDigitTypeEnabledEventHandler m_IsDigitTypeEnabledDelegate;
		public INgProjectEvents_NameOfDigitNodeEventHandler m_NameOfDigitNodeDelegate;
		public INgProjectEvents_NameOfDigitLinkEventHandler m_NameOfDigitLinkDelegate;
		public INgProjectEvents_NameOfDigitDrawingEventHandler m_NameOfDigitDrawingDelegate;
		public INgProjectEvents_OnRedrawEventHandler m_OnRedrawDelegate;
		public INgProjectEvents_OnChangeExtentEventHandler m_OnChangeExtentDelegate;
		/// <summary>
		/// Holds the cookie that IConnectionPoint.Advise returns for this sink;
		/// IConnectionPoint.Unadvise takes this value to disconnect the sink. It stays 0 until the
		/// creating code stores it.
		/// </summary>
		public int m_dwCookie;
	}
}
